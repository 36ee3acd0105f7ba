/*
 * Test doubles for a set of small Fentania.Base interfaces, built on the Microsoft Fakes stub
 * runtime. Each class implements its interface explicitly, so its members can be reached only
 * through an interface-typed reference. Each class also exposes one public delegate field per
 * member, and a test assigns that field to decide the result. Every member follows the same steps
 * in the same order: it reports the call to the stub's InstanceObserver when one is attached, then
 * runs the test's delegate if the field is non-null, and otherwise hands the call to the stub's
 * InstanceBehavior under a fixed member key. The observer and the behaviour are per-instance state
 * that comes from StubBase.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;

#pragma warning disable 436
namespace Fentania.Base.Fakes {
    /// <summary>Stub type of Fentania.Base.IImageNameSupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IImageNameSupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IImageNameSupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIImageNameSupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IImageNameSupport>, global::Fentania.Base.IImageNameSupport {
        
        /// <summary>
        /// Result source for ImageName that the test assigns. For example, after ImageNameGet = ()
        /// =&gt; "a.png", reading ((IImageNameSupport)stub).ImageName returns "a.png". Leaving the
        /// field null, or setting it back to null, sends reads to the instance behaviour.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ImageNameGet;
        
        /// <summary>Sets the stub of IImageNameSupport.ImageName</summary>
        string global::Fentania.Base.IImageNameSupport.ImageName {
            get {
                // The observer is read once per call. When none is attached, the recording step is
                // skipped and only the delegate or behaviour path runs.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // BindProperty looks up the getter by the string "ImageName" on
                    // IImageNameSupport. That name and the interface type therefore have to stay
                    // in step with the interface declaration for the observer to receive the right
                    // member.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.IImageNameSupport), "ImageName", true, typeof(string));
                    // The call is entered before any result is produced, so it is recorded even
                    // when the delegate or the behaviour later throws.
                    observer.Enter(typeof(global::Fentania.Base.IImageNameSupport), ff);
                }
                // The field is copied into a local before the null test. If another thread sets
                // ImageNameGet to null between the test and the call, the local still holds the
                // delegate, so there is no null invocation.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ImageNameGetLocal = this.ImageNameGet;
                if ((ImageNameGetLocal != null)) {
                    // The delegate's return value, null included, is passed back unchanged, and
                    // the behaviour is not consulted.
                    return ImageNameGetLocal();
                }
                // With no delegate assigned, the answer comes from the stub's InstanceBehavior,
                // keyed by the getter name "Fentania.Base.IImageNameSupport.get_ImageName"; the
                // result therefore depends on the behaviour the test configured, and a behaviour
                // that refuses unconfigured calls will throw here.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubIImageNameSupport, string>(this, "Fentania.Base.IImageNameSupport.get_ImageName");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.IIndexSupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IIndexSupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IIndexSupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIIndexSupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IIndexSupport>, global::Fentania.Base.IIndexSupport {
        
        /// <summary>
        /// Fixes the Index value for a test. For example, IndexGet = () =&gt; 3 makes every read of
        /// ((IIndexSupport)stub).Index return 3.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> IndexGet;
        
        /// <summary>Sets the stub of IIndexSupport.Index</summary>
        int global::Fentania.Base.IIndexSupport.Index {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // This is the same recording step as the ImageName getter, but it binds
                    // IIndexSupport's "Index" getter with int as the property type.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>), this, typeof(global::Fentania.Base.IIndexSupport), "Index", true, typeof(int));
                    observer.Enter(typeof(global::Fentania.Base.IIndexSupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> IndexGetLocal = this.IndexGet;
                // Only a non-null delegate short-circuits the fallback. A delegate that returns 0
                // is still used, so Index reading 0 does not show that the behaviour was
                // consulted.
                if ((IndexGetLocal != null)) {
                    return IndexGetLocal();
                }
                // Fallback keyed by "Fentania.Base.IIndexSupport.get_Index"; renaming the
                // interface member without changing this key would let the configured behaviour
                // report the wrong member.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubIIndexSupport, int>(this, "Fentania.Base.IIndexSupport.get_Index");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.IIsServiceSupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IIsServiceSupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IIsServiceSupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIIsServiceSupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IIsServiceSupport>, global::Fentania.Base.IIsServiceSupport {
        
        /// <summary>
        /// Decides what IsService reports. For example, IsServiceGet = () =&gt; true makes
        /// ((IIsServiceSupport)stub).IsService read true.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsServiceGet;
        
        /// <summary>Sets the stub of IIsServiceSupport.IsService</summary>
        bool global::Fentania.Base.IIsServiceSupport.IsService {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // The observer receives the IsService getter of IIsServiceSupport, found by
                    // name with bool as its type.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.Base.IIsServiceSupport), "IsService", true, typeof(bool));
                    observer.Enter(typeof(global::Fentania.Base.IIsServiceSupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsServiceGetLocal = this.IsServiceGet;
                // When the test has assigned a delegate, its bool is returned without consulting
                // the behaviour.
                if ((IsServiceGetLocal != null)) {
                    return IsServiceGetLocal();
                }
                // With no delegate, the bool comes from the behaviour under the key
                // "Fentania.Base.IIsServiceSupport.get_IsService". Which value that is, or whether
                // the call throws, depends on the behaviour the test installed.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubIIsServiceSupport, bool>(this, "Fentania.Base.IIsServiceSupport.get_IsService");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.IModelLayerProvider</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IModelLayerProvider))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModelLayerProvider")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModelLayerProvider : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IModelLayerProvider>, global::Fentania.Base.IModelLayerProvider {
        
        /// <summary>
        /// Supplies the sequence that GetModelStores returns. The stub hands back whatever object
        /// the delegate gives without enumerating it, so any lazy evaluation inside the sequence
        /// happens later, in the caller.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase>> GetModelStores;
        
        /// <summary>Sets the stub of IModelLayerProvider.GetModelStores()</summary>
        global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase> global::Fentania.Base.IModelLayerProvider.GetModelStores() {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                // GetModelStores is a method rather than a property, so the observer gets a
                // delegate built directly over the explicit interface method instead of one found
                // through BindProperty. The stub only passes this delegate to Enter and never
                // calls it.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase>> ff = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase>>(((global::Fentania.Base.IModelLayerProvider)(this)).GetModelStores);
                observer.Enter(typeof(global::Fentania.Base.IModelLayerProvider), ff);
            }
            // The field is copied into a local for the same reason as in the property stubs: a
            // concurrent reset to null cannot cause a null call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase>> GetModelStoresLocal = this.GetModelStores;
            if ((GetModelStoresLocal != null)) {
                return GetModelStoresLocal();
            }
            // The fallback key is the plain method name
            // "Fentania.Base.IModelLayerProvider.GetModelStores", without the get_ prefix that the
            // property keys carry.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubIModelLayerProvider, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.ModelStoreBase>>(this, "Fentania.Base.IModelLayerProvider.GetModelStores");
        }
    }
    /// <summary>Stub type of Fentania.Base.IModifyDateSupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.IModifyDateSupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of IModifyDateSupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubIModifyDateSupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.IModifyDateSupport>, global::Fentania.Base.IModifyDateSupport {
        
        /// <summary>
        /// Fixes the ModifyDate value. For example, ModifyDateGet = () =&gt; DateTime.MinValue
        /// makes ((IModifyDateSupport)stub).ModifyDate read DateTime.MinValue on every call.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DateTime> ModifyDateGet;
        
        /// <summary>Sets the stub of IModifyDateSupport.ModifyDate</summary>
        DateTime global::Fentania.Base.IModifyDateSupport.ModifyDate {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // The property type passed to BindProperty is System.DateTime, matching the
                    // getter's return type, and the member is looked up by the name "ModifyDate".
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DateTime> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DateTime>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DateTime>), this, typeof(global::Fentania.Base.IModifyDateSupport), "ModifyDate", true, typeof(System.DateTime));
                    observer.Enter(typeof(global::Fentania.Base.IModifyDateSupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DateTime> ModifyDateGetLocal = this.ModifyDateGet;
                // An assigned delegate runs on every read, so a delegate such as () =>
                // DateTime.Now gives a fresh value each time, whereas a fixed value stays
                // constant.
                if ((ModifyDateGetLocal != null)) {
                    return ModifyDateGetLocal();
                }
                // With no delegate, the DateTime comes from the behaviour under the key
                // "Fentania.Base.IModifyDateSupport.get_ModifyDate".
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubIModifyDateSupport, DateTime>(this, "Fentania.Base.IModifyDateSupport.get_ModifyDate");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.INameReadOnlySupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.INameReadOnlySupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of INameReadOnlySupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubINameReadOnlySupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.INameReadOnlySupport>, global::Fentania.Base.INameReadOnlySupport {
        
        /// <summary>
        /// This NameGet serves only INameReadOnlySupport.Name. StubINameSupport declares a separate
        /// NameGet field of its own, so assigning one type's field has no effect on the other type.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;
        
        /// <summary>Sets the stub of INameReadOnlySupport.Name</summary>
        string global::Fentania.Base.INameReadOnlySupport.Name {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // The observer is told that the Name getter of INameReadOnlySupport was
                    // entered, not the one of INameSupport, even though both members are called
                    // Name.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.INameReadOnlySupport), "Name", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.Base.INameReadOnlySupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGetLocal = this.NameGet;
                // When a delegate is set, its string is returned and the behaviour is skipped.
                if ((NameGetLocal != null)) {
                    return NameGetLocal();
                }
                // The fallback key names INameReadOnlySupport. This keeps this member's behaviour
                // results apart from the INameSupport.Name key used by the next two stubs.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubINameReadOnlySupport, string>(this, "Fentania.Base.INameReadOnlySupport.get_Name");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.INameSupport</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.INameSupport))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of INameSupport")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubINameSupport : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.INameSupport>, global::Fentania.Base.INameSupport {
        
        /// <summary>
        /// Result source for INameSupport.Name on this stub. For example, NameGet = () =&gt; "n"
        /// makes ((INameSupport)stub).Name return "n".
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;
        
        /// <summary>Sets the stub of INameSupport.Name</summary>
        string global::Fentania.Base.INameSupport.Name {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // The member is bound by the name "Name" on INameSupport, with string as its
                    // type, before the result is decided.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.INameSupport), "Name", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.Base.INameSupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGetLocal = this.NameGet;
                // A non-null delegate takes precedence over the behaviour on every read.
                if ((NameGetLocal != null)) {
                    return NameGetLocal();
                }
                // With no delegate, the result comes from the behaviour under
                // "Fentania.Base.INameSupport.get_Name", with StubINameSupport as the stub type
                // argument.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubINameSupport, string>(this, "Fentania.Base.INameSupport.get_Name");
            }
        }
    }
    /// <summary>Stub type of Fentania.Base.INameSupportExt</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Base.INameSupportExt))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of INameSupportExt")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubINameSupportExt : global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<global::Fentania.Base.INameSupportExt>, global::Fentania.Base.INameSupportExt, global::Fentania.Base.INameSupport {
        
        /// <summary>
        /// Backs this stub's INameSupport.Name getter. SetName below never writes to this field, so
        /// calling SetName leaves Name unchanged unless the test's SetNameString delegate reassigns
        /// NameGet itself.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet;

        /// <summary>
        /// Receives the argument of every SetName call. For example, with SetNameString = v =&gt;
        /// captured = v, calling SetName("x") leaves captured equal to "x".
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetNameString;
        
        /// <summary>Sets the stub of INameSupport.Name</summary>
        string global::Fentania.Base.INameSupport.Name {
            get {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null)) {
                    // The Name property is implemented for INameSupport, which this class lists
                    // among its interfaces. The binding therefore names INameSupport rather than
                    // INameSupportExt.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ff = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::Fentania.Base.INameSupport), "Name", true, typeof(string));
                    observer.Enter(typeof(global::Fentania.Base.INameSupport), ff);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGetLocal = this.NameGet;
                if ((NameGetLocal != null)) {
                    return NameGetLocal();
                }
                // The behaviour key names INameSupport even though the stub type argument is
                // StubINameSupportExt. Both values go to the behaviour together, so a behaviour
                // keyed only by member string would treat this read like the one on
                // StubINameSupport.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Base.Fakes.StubINameSupportExt, string>(this, "Fentania.Base.INameSupport.get_Name");
            }
        }
        
        /// <summary>Sets the stub of INameSupportExt.SetName(String value)</summary>
        void global::Fentania.Base.INameSupportExt.SetName(string value) {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null)) {
                // The delegate points back at this same SetName so the observer can identify the
                // member. It is not invoked here, so no recursion occurs.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> ff = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>(((global::Fentania.Base.INameSupportExt)(this)).SetName);
                // value is forwarded to Enter so that the recorded call carries its argument
                // alongside the member.
                observer.Enter(typeof(global::Fentania.Base.INameSupportExt), ff, value);
            }
            // The field is read once into a local, so the delegate that is null-tested is the one
            // that is invoked.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SetNameStringLocal = this.SetNameString;
            if ((SetNameStringLocal != null)) {
                SetNameStringLocal(value);
                // The return stops a handled call here, so it never also reaches the behaviour's
                // VoidResult below. Without it, an assigned SetNameString would run and then the
                // behaviour would be consulted as well.
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Base.Fakes.StubINameSupportExt>(this, "Fentania.Base.INameSupportExt.SetName");
        }
    }
}
#pragma warning restore 436
