/*
 * Stands in for IModelClassFentania in tests, with two properties that hold DevExpress list view
 * models and one boolean property. Each accessor follows the same path: it calls the matching
 * AttachBackingFieldTo method, which may install field-like getter and setter delegates, then
 * reports the call to an observer if one is attached, and finally invokes the test's delegate or,
 * when that delegate is null, hands the call to the instance behavior. The public delegate fields
 * are the only per-property state; tests can assign them directly or let the attach methods fill
 * them from the behavior. Because the interface is implemented explicitly, callers reach these
 * properties only through an IModelClassFentania reference.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelClassFentania</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof (global::Fentania.Model.IModelClassFentania))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelClassFentania")]
    public class StubIModelClassFentania : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelClassFentania>, global::Fentania.Model.IModelClassFentania
    {
        /// <summary>Sets the stub of IModelClassFentania.DefaultGridListView</summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> DefaultGridListViewGet;
        /// <summary>Sets the stub of IModelClassFentania.DefaultGridListView</summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> DefaultGridListViewSetIModelListView;
        /// <summary>Sets the stub of IModelClassFentania.DefaultTreeListView</summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> DefaultTreeListViewGet;
        /// <summary>Sets the stub of IModelClassFentania.DefaultTreeListView</summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> DefaultTreeListViewSetIModelListView;
        /// <summary>Sets the stub of IModelClassFentania.UseDefaultValue()</summary>
        public FakesDelegates.Func<bool> UseDefaultValueGet;
        /// <summary>Sets the stub of IModelClassFentania.UseDefaultValue(Boolean value)</summary>
        public FakesDelegates.Action<bool> UseDefaultValueSetBoolean;
        /// <summary>Initializes a new instance</summary>
        public StubIModelClassFentania()
        {
        }
        
        /// <summary>Attaches delegates to emulate Fentania.Model.IModelClassFentania.DefaultGridListView as a field</summary>
        public void AttachBackingFieldToDefaultGridListView()
        {
            // The instance behavior decides, through TryGetValue, whether this property starts out
            // with a stored value.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Attaching happens only when neither delegate has been assigned, so a test that set
            // its own getter or setter keeps it; for example, if only DefaultGridListViewGet was
            // assigned, nothing is attached and a later set falls through to VoidResult. When
            // TryGetValue returns false, both delegates stay null and every access goes to the
            // behavior.
            if ((((object)this.DefaultGridListViewSetIModelListView == null) && ((object)this.DefaultGridListViewGet == null)) && behavior.TryGetValue<global::DevExpress.ExpressApp.Model.IModelListView>(this, out var __valueForDefaultGridListView))
            {
                // The holder keeps the initial value so that the getter and setter taken from it
                // share one stored value, making the property act like a field whose sets are seen
                // by later gets.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView>(__valueForDefaultGridListView);
                this.DefaultGridListViewGet = holder.GetGetter();
                // With both delegates now non-null, later calls skip this block, so attaching
                // happens at most once unless a test clears both fields.
                this.DefaultGridListViewSetIModelListView = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate Fentania.Model.IModelClassFentania.DefaultTreeListView as a field</summary>
        public void AttachBackingFieldToDefaultTreeListView()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // The same rule as for the grid view applies: both delegates must be null and the
            // behavior must supply a value before anything is attached.
            if ((((object)this.DefaultTreeListViewSetIModelListView == null) && ((object)this.DefaultTreeListViewGet == null)) && behavior.TryGetValue<global::DevExpress.ExpressApp.Model.IModelListView>(this, out var __valueForDefaultTreeListView))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<global::DevExpress.ExpressApp.Model.IModelListView>(__valueForDefaultTreeListView);
                this.DefaultTreeListViewGet = holder.GetGetter();
                // Once installed, the tree view getter and setter read and write the same held
                // value.
                this.DefaultTreeListViewSetIModelListView = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate Fentania.Model.IModelClassFentania.UseDefaultValue as a field</summary>
        public void AttachBackingFieldToUseDefaultValue()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // For the boolean, the starting value comes from TryGetValue<bool>; if the behavior
            // gives none, both delegates stay null.
            if ((((object)this.UseDefaultValueSetBoolean == null) && ((object)this.UseDefaultValueGet == null)) && behavior.TryGetValue<bool>(this, out var __valueForUseDefaultValue))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(__valueForUseDefaultValue);
                this.UseDefaultValueGet = holder.GetGetter();
                // After this point, setting UseDefaultValue to true makes later reads return true,
                // because both delegates share one holder.
                this.UseDefaultValueSetBoolean = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets the stub of IModelClassFentania.DefaultGridListView</summary>
        global::DevExpress.ExpressApp.Model.IModelListView global::Fentania.Model.IModelClassFentania.DefaultGridListView
        {
            get
            {
                // Attaching runs before the delegate field is read, so on the first access a newly
                // attached getter is already used in this same call.
                this.AttachBackingFieldToDefaultGridListView();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // The observer is optional; with none attached, the call goes unrecorded.
                if ((object)observer != null)
                {
                    // BindProperty builds a delegate for this property's getter, selected by the
                    // true argument, and the observer receives it as the identity of the call.
                    FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelListView>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelClassFentania), "DefaultGridListView", true, typeof(global::DevExpress.ExpressApp.Model.IModelListView));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback);
                }
                // Copying the field to a local means the null check and the call use the same
                // delegate.
                FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> fake = this.DefaultGridListViewGet;
                if ((object)fake != null)
                {
                    // The returned list view is whatever the test's delegate, or the attached
                    // holder, yields.
                    return fake();
                }
                else
                {
                    // With no delegate, the behavior configured for this instance chooses the
                    // outcome for the named accessor, which may be a value or an exception.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelClassFentania, global::DevExpress.ExpressApp.Model.IModelListView>(this, "Fentania.Model.IModelClassFentania.get_DefaultGridListView");
                }
            }
            set
            {
                // Setting also triggers attaching, so a first set can create the held value and
                // then overwrite it.
                this.AttachBackingFieldToDefaultGridListView();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The false argument selects the setter, and the observer is also given the
                    // value being assigned.
                    FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelListView>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelClassFentania), "DefaultGridListView", false, typeof(global::DevExpress.ExpressApp.Model.IModelListView));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback, value);
                }
                FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> fake = this.DefaultGridListViewSetIModelListView;
                // Without a setter delegate, the assignment goes to the behavior's VoidResult and
                // this stub does not keep the value.
                if ((object)fake != null)
                {
                    fake(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelClassFentania>(this, "Fentania.Model.IModelClassFentania.set_DefaultGridListView");
                }
            }
        }
        
        /// <summary>Gets or sets the stub of IModelClassFentania.DefaultTreeListView</summary>
        global::DevExpress.ExpressApp.Model.IModelListView global::Fentania.Model.IModelClassFentania.DefaultTreeListView
        {
            get
            {
                // The tree view getter follows the same order as the grid view getter: attach,
                // observe, then delegate or behavior.
                this.AttachBackingFieldToDefaultTreeListView();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The true argument binds the getter of DefaultTreeListView for the observer.
                    FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelListView>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelClassFentania), "DefaultTreeListView", true, typeof(global::DevExpress.ExpressApp.Model.IModelListView));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback);
                }
                FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelListView> fake = this.DefaultTreeListViewGet;
                if ((object)fake != null)
                {
                    return fake();
                }
                else
                {
                    // With no getter delegate, the behavior decides what a read of
                    // DefaultTreeListView produces.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelClassFentania, global::DevExpress.ExpressApp.Model.IModelListView>(this, "Fentania.Model.IModelClassFentania.get_DefaultTreeListView");
                }
            }
            set
            {
                // A first set may attach the holder here, so the assignment below goes into it.
                this.AttachBackingFieldToDefaultTreeListView();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The observer receives the setter binding together with the assigned list
                    // view.
                    FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelListView>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.Model.IModelListView>), this, typeof(global::Fentania.Model.IModelClassFentania), "DefaultTreeListView", false, typeof(global::DevExpress.ExpressApp.Model.IModelListView));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback, value);
                }
                FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelListView> fake = this.DefaultTreeListViewSetIModelListView;
                // Without a setter delegate, the assigned list view is passed to the behavior and
                // not stored.
                if ((object)fake != null)
                {
                    fake(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelClassFentania>(this, "Fentania.Model.IModelClassFentania.set_DefaultTreeListView");
                }
            }
        }
        
        /// <summary>Gets or sets the stub of IModelClassFentania.UseDefaultValue()</summary>
        bool global::Fentania.Model.IModelClassFentania.UseDefaultValue
        {
            get
            {
                // Reading the flag may attach the holder first, so its value can come from the
                // behavior's starting value.
                this.AttachBackingFieldToUseDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The getter of UseDefaultValue is bound for the observer, with bool as the
                    // property type.
                    FakesDelegates.Func<bool> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelClassFentania), "UseDefaultValue", true, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback);
                }
                FakesDelegates.Func<bool> fake = this.UseDefaultValueGet;
                if ((object)fake != null)
                {
                    return fake();
                }
                else
                {
                    // With no delegate, the bool comes from the behavior and not from a fixed
                    // false.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelClassFentania, bool>(this, "Fentania.Model.IModelClassFentania.get_UseDefaultValue");
                }
            }
            set
            {
                // Setting the flag also runs the attach step before the setter delegate is read.
                this.AttachBackingFieldToUseDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The observer is given the setter binding and the boolean being assigned.
                    FakesDelegates.Action<bool> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelClassFentania), "UseDefaultValue", false, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Model.IModelClassFentania), callback, value);
                }
                FakesDelegates.Action<bool> fake = this.UseDefaultValueSetBoolean;
                // If neither the test nor the attach step supplied a setter, the assignment is
                // handed to the behavior.
                if ((object)fake != null)
                {
                    fake(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelClassFentania>(this, "Fentania.Model.IModelClassFentania.set_UseDefaultValue");
                }
            }
        }
    }
}
