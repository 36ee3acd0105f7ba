/*
 * Stands in for IModelColumnFentania in tests by faking its single boolean property. The getter
 * and setter each call AttachBackingFieldToUseByListViewCriteriaObjectCreating first, which turns
 * the two public delegate fields into one shared stored value when neither is set and the instance
 * behavior offers a starting value. They then notify an attached observer, if any, and finally
 * call the test's delegate or defer to the behavior.
 */
using Microsoft.QualityTools.Testing.Fakes;
using System;
namespace Fentania.Model.Fakes
{
    /// <summary>Stub type of Fentania.Model.IModelColumnFentania</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof (global::Fentania.Model.IModelColumnFentania))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of IModelColumnFentania")]
    public class StubIModelColumnFentania : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelColumnFentania>, global::Fentania.Model.IModelColumnFentania
    {
        /// <summary>Sets the stub of IModelColumnFentania.UseByListViewCriteriaObjectCreating()</summary>
        public FakesDelegates.Func<bool> UseByListViewCriteriaObjectCreatingGet;
        /// <summary>Sets the stub of IModelColumnFentania.UseByListViewCriteriaObjectCreating(Boolean value)</summary>
        public FakesDelegates.Action<bool> UseByListViewCriteriaObjectCreatingSetBoolean;
        /// <summary>Initializes a new instance</summary>
        public StubIModelColumnFentania()
        {
        }
        
        /// <summary>Attaches delegates to emulate Fentania.Model.IModelColumnFentania.UseByListViewCriteriaObjectCreating as a field</summary>
        public void AttachBackingFieldToUseByListViewCriteriaObjectCreating()
        {
            // The instance behavior is asked once per call whether it has a starting value for
            // this property.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Nothing is attached if the test assigned either delegate, so a getter-only setup
            // leaves the setter to the behavior; if TryGetValue returns false, both stay null.
            if ((((object)this.UseByListViewCriteriaObjectCreatingSetBoolean == null) && ((object)this.UseByListViewCriteriaObjectCreatingGet == null)) && behavior.TryGetValue<bool>(this, out var __valueForUseByListViewCriteriaObjectCreating))
            {
                // Getter and setter taken from one holder share its value: after a set to true,
                // later gets return true.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(__valueForUseByListViewCriteriaObjectCreating);
                this.UseByListViewCriteriaObjectCreatingGet = holder.GetGetter();
                this.UseByListViewCriteriaObjectCreatingSetBoolean = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets the stub of IModelColumnFentania.UseByListViewCriteriaObjectCreating()</summary>
        bool global::Fentania.Model.IModelColumnFentania.UseByListViewCriteriaObjectCreating
        {
            get
            {
                // Attaching before the field is read lets a newly attached getter serve this very
                // first read.
                this.AttachBackingFieldToUseByListViewCriteriaObjectCreating();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The true argument binds the property's getter, which the observer receives
                    // as the identity of the call.
                    FakesDelegates.Func<bool> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelColumnFentania), "UseByListViewCriteriaObjectCreating", true, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Model.IModelColumnFentania), callback);
                }
                // The field is copied once so the null check and the call see the same delegate.
                FakesDelegates.Func<bool> fake = this.UseByListViewCriteriaObjectCreatingGet;
                if ((object)fake != null)
                {
                    return fake();
                }
                else
                {
                    // Without a delegate, the configured behavior chooses the outcome, which may
                    // be a value or an exception.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubIModelColumnFentania, bool>(this, "Fentania.Model.IModelColumnFentania.get_UseByListViewCriteriaObjectCreating");
                }
            }
            set
            {
                // A first set may attach the holder here, so the assignment goes into the shared
                // value.
                this.AttachBackingFieldToUseByListViewCriteriaObjectCreating();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((object)observer != null)
                {
                    // The false argument binds the setter, and the observer also gets the assigned
                    // boolean.
                    FakesDelegates.Action<bool> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelColumnFentania), "UseByListViewCriteriaObjectCreating", false, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Model.IModelColumnFentania), callback, value);
                }
                // With no setter delegate, the value goes to VoidResult and this stub does not
                // keep it.
                FakesDelegates.Action<bool> fake = this.UseByListViewCriteriaObjectCreatingSetBoolean;
                if ((object)fake != null)
                {
                    fake(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIModelColumnFentania>(this, "Fentania.Model.IModelColumnFentania.set_UseByListViewCriteriaObjectCreating");
                }
            }
        }
    }
}
