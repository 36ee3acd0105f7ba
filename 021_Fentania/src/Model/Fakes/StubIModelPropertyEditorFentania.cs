/*
 * Lets tests stand in for IModelPropertyEditorFentania by routing each read or write of
 * DefaultValue and UseDefaultValue through public delegate fields that a test can assign. Every
 * accessor first tries to attach a shared backing value, then reports the call to the instance
 * observer if one is set. It then runs the matching delegate, or hands the call to the stub's
 * instance behavior when that delegate is null. The two AttachBackingField methods are what turn a
 * pair of null delegates into a working get/set pair, so the first access of a property can change
 * which path later accesses take.
 */
namespace Fentania.Model.Fakes
{
    using System;
    
    
    /// <summary>Stub type of Fentania.Model.IModelPropertyEditorFentania </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Model.IModelPropertyEditorFentania))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelPropertyEditorFentania")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelPropertyEditorFentania : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Model.IModelPropertyEditorFentania>, global::Fentania.Model.IModelPropertyEditorFentania {
        
        /// <summary>Sets the stub of IModelPropertyEditorFentania.DefaultValue()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> DefaultValueGet;
        
        /// <summary>Sets the stub of IModelPropertyEditorFentania.DefaultValue()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> DefaultValueSetString;
        
        /// <summary>Sets the stub of IModelPropertyEditorFentania.UseDefaultValue()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> UseDefaultValueGet;
        
        /// <summary>Sets the stub of IModelPropertyEditorFentania.UseDefaultValue()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> UseDefaultValueSetBoolean;
        
        /// <summary>Initializes a new instance</summary>
        public StubIModelPropertyEditorFentania() {
        }
        
        /// <summary>Attaches delegates to emulate IModelPropertyEditorFentania.DefaultValue as a property with a backing field.</summary>
        public void AttachBackingFieldToDefaultValue() {
            // The behavior decides whether a starting value exists; it is read from the IStub view
            // of this instance, the same source the accessors fall back to when no delegate is
            // set.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string value;
            // Attaching happens only while both delegates are null, so a getter or setter assigned
            // by a test is never replaced, and assigning just one of the two also stops the other
            // from being filled in; once attached, the fields are no longer null and later calls
            // skip this block.
            if (((object)this.DefaultValueSetString == null)
                        && ((object)this.DefaultValueGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                // Getter and setter come from one holder seeded with the behavior's value, so a
                // value written through the setter is what the next get returns, e.g. set "x" then
                // get yields "x".
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value);
                this.DefaultValueGet = valueHolder.GetGetter();
                this.DefaultValueSetString = valueHolder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate IModelPropertyEditorFentania.UseDefaultValue as a property with a backing field.</summary>
        public void AttachBackingFieldToUseDefaultValue() {
            // Same rule as for DefaultValue, applied to the bool pair; if TryGetValue reports no
            // value, both delegates stay null and UseDefaultValue keeps falling back to the
            // behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            bool value;
            if (((object)this.UseDefaultValueSetBoolean == null)
                        && ((object)this.UseDefaultValueGet == null)
                        && behavior.TryGetValue(this, out value))
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool> valueHolder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<bool>(value);
                this.UseDefaultValueGet = valueHolder.GetGetter();
                this.UseDefaultValueSetBoolean = valueHolder.GetSetter();
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so the property is reached only through an
        /// IModelPropertyEditorFentania reference, not through the stub type itself.
        /// </summary>
        string global::Fentania.Model.IModelPropertyEditorFentania.DefaultValue {
            get {
                // Attaching runs before the delegate is read below, so a backing field created
                // here already serves this very get.
                this.AttachBackingFieldToDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                // Observation is optional; with no observer the call goes straight to the delegate
                // or the behavior.
                if ((observer != null))
                {
                    // The observer is given a delegate bound to this getter, with true selecting
                    // get, so it can tell which accessor was called.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Model.IModelPropertyEditorFentania), "DefaultValue", true, typeof(string))));
                    observer.Enter(typeof(global::Fentania.Model.IModelPropertyEditorFentania), call);
                }
                // Reading the field once into a local means the null check and the call use the
                // same delegate even if the field is reassigned in between.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = this.DefaultValueGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // With no getter delegate, the result is left to the instance behavior, keyed
                    // by the accessor's full name.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelPropertyEditorFentania, string>(this, "Fentania.Model.IModelPropertyEditorFentania.get_DefaultValue");
                }
            }
            set {
                // Attaching here as well means a first write can create the backing field, so a
                // test that only sets DefaultValue still gets a value holder if the behavior
                // supplies a value.
                this.AttachBackingFieldToDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::Fentania.Model.IModelPropertyEditorFentania), "DefaultValue", false, typeof(string))));
                    // The observer is told about the write, with the incoming value, before the
                    // setter delegate runs, so it sees the call even if that delegate throws.
                    observer.Enter(typeof(global::Fentania.Model.IModelPropertyEditorFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> func = this.DefaultValueSetString;
                if ((func != null))
                {
                    // A null string is passed through unchanged; no check is made on the value.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelPropertyEditorFentania>(this, "Fentania.Model.IModelPropertyEditorFentania.set_DefaultValue");
                }
            }
        }
        
        /// <summary>
        /// Works like DefaultValue with bool in place of string, using the UseDefaultValue
        /// delegates and attach method.
        /// </summary>
        bool global::Fentania.Model.IModelPropertyEditorFentania.UseDefaultValue {
            get {
                this.AttachBackingFieldToUseDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Model.IModelPropertyEditorFentania), "UseDefaultValue", true, typeof(bool))));
                    observer.Enter(typeof(global::Fentania.Model.IModelPropertyEditorFentania), call);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = this.UseDefaultValueGet;
                if ((func != null))
                {
                    return func();
                }
                else
                {
                    // Without UseDefaultValueGet or an attached holder, the bool comes from the
                    // behavior under get_UseDefaultValue.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Model.Fakes.StubIModelPropertyEditorFentania, bool>(this, "Fentania.Model.IModelPropertyEditorFentania.get_UseDefaultValue");
                }
            }
            set {
                this.AttachBackingFieldToUseDefaultValue();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // The BindProperty flag is false here to select the setter rather than the
                    // getter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> call = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool>), this, typeof(global::Fentania.Model.IModelPropertyEditorFentania), "UseDefaultValue", false, typeof(bool))));
                    observer.Enter(typeof(global::Fentania.Model.IModelPropertyEditorFentania), call, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<bool> func = this.UseDefaultValueSetBoolean;
                if ((func != null))
                {
                    // When a backing field was attached, this stores the bool in the shared holder
                    // for the next get.
                    func(value);
                }
                else
                {
                    ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubIModelPropertyEditorFentania>(this, "Fentania.Model.IModelPropertyEditorFentania.set_UseDefaultValue");
                }
            }
        }
    }
}
