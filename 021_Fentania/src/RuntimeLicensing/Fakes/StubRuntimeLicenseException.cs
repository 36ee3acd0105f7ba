/*
 * Test double for RuntimeLicenseException that overrides the virtual Exception members and
 * GetObjectData. Every override follows one order: it reports the call to the InstanceObserver if
 * one is present, runs the matching public delegate field if a test assigned it, calls the base
 * implementation when CallBase is true, and otherwise asks InstanceBehavior for the result.
 * HelpLink and Source first call an AttachBackingField method, which can turn a value from the
 * behavior into stored state that the getter and setter share. Both constructors pass their
 * arguments straight to the base constructors.
 */
namespace Fentania.RuntimeLicensing.Fakes {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using System.Xml.XPath;
    
    
    /// <summary>Stub-Klasse von <see cref="Fentania.RuntimeLicensing.RuntimeLicenseException" />.</summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Stub of RuntimeLicenseException")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.RuntimeLicensing.RuntimeLicenseException))]
    public class StubRuntimeLicenseException : global::Fentania.RuntimeLicensing.RuntimeLicenseException, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.RuntimeLicensing.RuntimeLicenseException>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub {
        /// <summary>
        /// When non-null, this takes precedence over CallBase and InstanceBehavior for the Data
        /// getter.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> DataGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> GetBaseException01;
        /// <summary>
        /// The override returns right after calling this delegate, so base serialization does not
        /// also run.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> GetObjectDataSerializationInfoStreamingContext;
        /// <summary>
        /// HelpLinkGet and HelpLinkSetString are assigned independently. Setting only the getter
        /// leaves writes to HelpLink going to CallBase or InstanceBehavior, and it stops the
        /// backing-field step from attaching.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpLinkGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpLinkSetString;
        /// <summary>
        /// Message overrides only its getter, so this is its one delegate.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> MessageGet;
        /// <summary>
        /// Works like the HelpLink pair, for Source.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SourceGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SourceSetString;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> StackTraceGet;
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        /// <summary>
        /// False by default, so a new stub never reaches base members unless a test sets CallBase.
        /// </summary>
        private bool ___callBase;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Initialisiert eine Instanz von <see cref="StubRuntimeLicenseException" />.</summary>
        public StubRuntimeLicenseException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            // The base serialization constructor runs first. InitializeStub is empty, so the three
            // private fields keep their defaults after construction.
            this.InitializeStub();
        }
        
        /// <summary>Initialisiert eine Instanz von <see cref="StubRuntimeLicenseException" />.</summary>
        public StubRuntimeLicenseException(string message, string licenseAttributeName, global::System.Exception innerException) : 
                base(message, licenseAttributeName, innerException) {
            // Forwards the message, the license attribute name and the inner exception unchanged
            // to the base constructor.
            this.InitializeStub();
        }
        /// <summary>
        /// Called at the start of both HelpLink accessors. It acts only while neither HelpLink
        /// delegate is set and CallBase is false. If the behavior then supplies a value through
        /// TryGetValue, a StubValueHolder stores it, and the holder's getter and setter become the
        /// two delegates. Example: with a behavior that yields "h", the first read returns "h";
        /// after HelpLink = "x", the next read returns "x", because both delegates share one
        /// holder.
        /// </summary>
        public void AttachBackingFieldToHelpLink() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior0 = this.InstanceBehavior;
            string value0 = default(string);
            // An assigned delegate or CallBase = true leaves the property untouched, so explicit
            // test setup is never overwritten.
            if ((((this.HelpLinkGet == null) 
                        && (this.HelpLinkSetString == null)) 
                        && (this.___callBase == false))) {
                // If the behavior offers no value, nothing is attached, and each access goes on to
                // InstanceBehavior.Result or VoidResult.
                if (behavior0.TryGetValue(this, out value0)) {
                    Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> h0 = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value0);
                    this.HelpLinkGet = h0.GetGetter();
                    this.HelpLinkSetString = h0.GetSetter();
                }
            }
        }
        /// <summary>
        /// Applies the same rule as AttachBackingFieldToHelpLink to the Source delegates.
        /// </summary>
        public void AttachBackingFieldToSource() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior1 = this.InstanceBehavior;
            string value1 = default(string);
            if ((((this.SourceGet == null) 
                        && (this.SourceSetString == null)) 
                        && (this.___callBase == false))) {
                if (behavior1.TryGetValue(this, out value1)) {
                    Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string> h1 = new Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(value1);
                    this.SourceGet = h1.GetGetter();
                    this.SourceSetString = h1.GetSetter();
                }
            }
        }
        /// <summary>
        /// Checked only after the delegates, so an assigned delegate overrides CallBase. Once a
        /// backing field is attached, changing CallBase no longer affects that property.
        /// </summary>
        public bool CallBase {
            get {
                return this.___callBase;
            }
            set {
                this.___callBase = value;
            }
        }
        public override global::System.Collections.IDictionary Data {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer2 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> del2;
                if ((observer2 != null)) {
                    // BindProperty builds a delegate for the Exception.Data getter, and the true
                    // argument selects the getter. It is built only when an observer exists.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> d1 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>), this, typeof(global::System.Exception), "Data", true, typeof(System.Collections.IDictionary))));
                    observer2.Enter(typeof(System.Exception), d1);
                }
                del2 = this.DataGet;
                if ((del2 != null)) {
                    return del2();
                }
                // Reached only when no DataGet delegate is set, and base.Data is the inherited
                // Exception dictionary.
                if ((this.___callBase == true)) {
                    return base.Data;
                }
                return this.InstanceBehavior.Result<StubRuntimeLicenseException, global::System.Collections.IDictionary>(this, @"get_Data");
            }
        }
        public override global::System.Exception GetBaseException() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer3 = this.InstanceObserver;
            if ((observer3 != null)) {
                // The method group binds d2 to this override itself, so the observer sees
                // GetBaseException as called on the stub.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> d2 = this.GetBaseException;
                observer3.Enter(typeof(global::System.Exception), d2);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> del3 = this.GetBaseException01;
            if ((del3 != null)) {
                return del3();
            }
            if ((this.___callBase == true)) {
                return base.GetBaseException();
            }
            return this.InstanceBehavior.Result<StubRuntimeLicenseException, global::System.Exception>(this, @"GetBaseException");
        }
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer4 = this.InstanceObserver;
            if ((observer4 != null)) {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> d3 = this.GetObjectData;
                // The observer is told that this member belongs to RuntimeLicenseException, while
                // the other overrides report System.Exception.
                observer4.Enter(typeof(global::Fentania.RuntimeLicensing.RuntimeLicenseException), d3, info, context);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> del4 = this.GetObjectDataSerializationInfoStreamingContext;
            if ((del4 != null)) {
                del4(info, context);
                // Returning here keeps the delegate as the only handler, and base.GetObjectData is
                // skipped.
                return;
            }
            if ((this.___callBase == true)) {
                base.GetObjectData(info, context);
                return;
            }
            // Uses VoidResult because GetObjectData returns nothing.
            this.InstanceBehavior.VoidResult<StubRuntimeLicenseException>(this, @"GetObjectData");
        }
        public override string HelpLink {
            get {
                // Runs before the observer and delegate checks so that, on the first access, a
                // value from the behavior is already in HelpLinkGet.
                this.AttachBackingFieldToHelpLink();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer5 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> del5;
                if ((observer5 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d4 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "HelpLink", true, typeof(string))));
                    observer5.Enter(typeof(System.Exception), d4);
                }
                del5 = this.HelpLinkGet;
                if ((del5 != null)) {
                    return del5();
                }
                if ((this.___callBase == true)) {
                    return base.HelpLink;
                }
                return this.InstanceBehavior.Result<StubRuntimeLicenseException, string>(this, @"get_HelpLink");
            }
            set {
                // Attaching in the setter too means a first write goes into the holder and a later
                // read returns it.
                this.AttachBackingFieldToHelpLink();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer6 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> del6;
                if ((observer6 != null)) {
                    // Here false selects the HelpLink setter, and the assigned value is passed
                    // along to Enter.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> d5 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "HelpLink", false, typeof(string))));
                    observer6.Enter(typeof(System.Exception), d5, value);
                }
                del6 = this.HelpLinkSetString;
                if ((del6 != null)) {
                    del6(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    base.HelpLink = value;
                    return;
                }
                // With no setter delegate and CallBase false, the write goes to the behavior and
                // is not stored by this class.
                this.InstanceBehavior.VoidResult<StubRuntimeLicenseException>(this, @"set_HelpLink");
            }
        }
        /// <summary>Initialisieren Sie die Stub-Ressourcen.</summary>
        private void InitializeStub() {
        }
        /// <summary>
        /// Returns the global current behavior while the field is null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Returns the global current observer while the field is null.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver {
            get {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set {
                this.___instanceObserver = value;
            }
        }
        /// <summary>
        /// Message has no backing-field step. Without MessageGet or CallBase, its value comes from
        /// InstanceBehavior even though a message was passed to the constructor.
        /// </summary>
        public override string Message {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer7 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> del7;
                if ((observer7 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d6 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Message", true, typeof(string))));
                    observer7.Enter(typeof(System.Exception), d6);
                }
                del7 = this.MessageGet;
                if ((del7 != null)) {
                    return del7();
                }
                if ((this.___callBase == true)) {
                    return base.Message;
                }
                return this.InstanceBehavior.Result<StubRuntimeLicenseException, string>(this, @"get_Message");
            }
        }
        public override string Source {
            get {
                // The same attach step as HelpLink, applied to Source.
                this.AttachBackingFieldToSource();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer8 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> del8;
                if ((observer8 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d7 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Source", true, typeof(string))));
                    observer8.Enter(typeof(System.Exception), d7);
                }
                del8 = this.SourceGet;
                if ((del8 != null)) {
                    return del8();
                }
                if ((this.___callBase == true)) {
                    return base.Source;
                }
                return this.InstanceBehavior.Result<StubRuntimeLicenseException, string>(this, @"get_Source");
            }
            set {
                this.AttachBackingFieldToSource();
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer9 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> del9;
                if ((observer9 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> d8 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "Source", false, typeof(string))));
                    observer9.Enter(typeof(System.Exception), d8, value);
                }
                del9 = this.SourceSetString;
                if ((del9 != null)) {
                    del9(value);
                    return;
                }
                if ((this.___callBase == true)) {
                    base.Source = value;
                    return;
                }
                // With no setter delegate and CallBase false, the assigned Source value goes to
                // the behavior and is not kept here.
                this.InstanceBehavior.VoidResult<StubRuntimeLicenseException>(this, @"set_Source");
            }
        }
        /// <summary>
        /// StackTrace is get-only. With CallBase set it returns the base trace, which stays null
        /// until the exception has been thrown.
        /// </summary>
        public override string StackTrace {
            get {
                Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer10 = this.InstanceObserver;
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> del10;
                if ((observer10 != null)) {
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d9 = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "StackTrace", true, typeof(string))));
                    observer10.Enter(typeof(System.Exception), d9);
                }
                del10 = this.StackTraceGet;
                if ((del10 != null)) {
                    return del10();
                }
                if ((this.___callBase == true)) {
                    return base.StackTrace;
                }
                return this.InstanceBehavior.Result<StubRuntimeLicenseException, string>(this, @"get_StackTrace");
            }
        }
        public override string ToString() {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer11 = this.InstanceObserver;
            if ((observer11 != null)) {
                // The observer gets a delegate bound to this override, the same way as for
                // GetBaseException.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> d10 = this.ToString;
                observer11.Enter(typeof(System.Exception), d10);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> del11 = this.ToString01;
            if ((del11 != null)) {
                return del11();
            }
            if ((this.___callBase == true)) {
                return base.ToString();
            }
            // Example: with no ToString01 delegate and CallBase false, the text is whatever
            // InstanceBehavior.Result returns for the key ToString.
            return this.InstanceBehavior.Result<StubRuntimeLicenseException, string>(this, @"ToString");
        }
    }
}
