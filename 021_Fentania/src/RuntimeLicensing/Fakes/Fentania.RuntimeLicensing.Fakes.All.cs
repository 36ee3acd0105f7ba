/*
 * Provides a test stub of RuntimeLicenseNotFoundException whose overridable Exception members can
 * be replaced per instance through public delegate fields. Every override (Data, GetBaseException,
 * GetObjectData, HelpLink, Message, Source, StackTrace, ToString) dispatches the same way. It
 * first reports the call to the instance observer when one is present, then runs the matching
 * delegate field if a test assigned it. Otherwise it calls the real base member when CallBase is
 * true, and finally asks the instance behavior for a result. HelpLink and Source first try to
 * attach a shared backing-field holder so that their getter and setter act like an auto-property.
 * The three private fields (call-base flag, behavior and observer) are the only per-instance state
 * that the dispatch reads.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.RuntimeLicensing.Fakes
{
    /// <summary>Stub type of Fentania.RuntimeLicensing.RuntimeLicenseNotFoundException</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of RuntimeLicenseNotFoundException")]
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.RuntimeLicensing.RuntimeLicenseNotFoundException))]
    public class StubRuntimeLicenseNotFoundException : global::Fentania.RuntimeLicensing.RuntimeLicenseNotFoundException, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.RuntimeLicensing.RuntimeLicenseNotFoundException>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Read by every override and by both AttachBackingField methods; false by default, so an
        /// unconfigured member falls through to the instance behavior rather than to the real
        /// Exception member.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Null unless a test sets InstanceObserver; the property getter substitutes the current
        /// ambient observer when this is null.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Unbound delegate for System.Exception.get_Data</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> DataGet;
        
        /// <summary>Unbound delegate for System.Exception.GetBaseException</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> GetBaseException01;
        
        /// <summary>Unbound delegate for System.Exception.GetObjectData</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> GetObjectDataSerializationInfoStreamingContext;
        
        /// <summary>Unbound delegate for System.Exception.get_HelpLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> HelpLinkGet;
        
        /// <summary>Unbound delegate for System.Exception.set_HelpLink</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> HelpLinkSetString;
        
        /// <summary>Unbound delegate for System.Exception.get_Message</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> MessageGet;
        
        /// <summary>Unbound delegate for System.Exception.get_Source</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> SourceGet;
        
        /// <summary>Unbound delegate for System.Exception.set_Source</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> SourceSetString;
        
        /// <summary>Unbound delegate for System.Exception.get_StackTrace</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> StackTraceGet;
        
        /// <summary>Unbound delegate for System.Exception.ToString</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ToString01;
        
        /// <summary>Initializes a new instance</summary>
        public StubRuntimeLicenseNotFoundException(string licenseAttributeName, global::System.Exception innerException) : 
                base(licenseAttributeName, innerException)
        {
            // Runs after the base constructor has finished, so the stub's fields are initialized
            // only after the exception's own state is set; the body is empty, so this call adds no
            // setup today.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubRuntimeLicenseNotFoundException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            // Same ordering as the other constructor: the base deserialization constructor fills
            // the exception state first, then stub initialization runs.
            this.InitializeStub();
        }
        
        /// <summary>Attaches delegates to emulate System.Exception.HelpLink as a automatic property with a backing field.</summary>
        public void AttachBackingFieldToHelpLink()
        {
            // Resolved on each call, so a behavior assigned after construction is still honored.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            // Receives the initial HelpLink value only if the behavior's TryGetValue succeeds.
            string backingField;
            // A holder is attached only when neither HelpLink delegate is set, CallBase is off and
            // the behavior supplies a value; if a test assigned only HelpLinkGet, nothing is
            // attached and the setter keeps falling through to CallBase or the behavior.
            if (((this.HelpLinkGet == null) 
                        && (this.HelpLinkSetString == null))
                        && !this.___callBase
                        && behavior.TryGetValue<string>(this, out backingField))
            {
                // One holder feeds both delegates, so a value written through the setter is the
                // one the getter returns; for example, setting HelpLink to "x" and then reading it
                // yields "x".
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingField);
                // Assigning these fields makes the null test above fail on later calls, so the
                // holder is created at most once per instance and is not reset on each access.
                this.HelpLinkGet = holder.GetGetter();
                this.HelpLinkSetString = holder.GetSetter();
            }
        }
        
        /// <summary>Attaches delegates to emulate System.Exception.Source as a automatic property with a backing field.</summary>
        public void AttachBackingFieldToSource()
        {
            // Same backing-field logic as AttachBackingFieldToHelpLink, applied to Source and to
            // its own pair of delegate fields.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior behavior = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior;
            string backingField;
            // Skipped when either Source delegate is already set or CallBase is true, so explicit
            // delegates and the real base property always take priority over the emulated field.
            if (((this.SourceGet == null) 
                        && (this.SourceSetString == null))
                        && !this.___callBase
                        && behavior.TryGetValue<string>(this, out backingField))
            {
                // The shared holder means SourceSetString and SourceGet read and write the same
                // stored string.
                var holder = new global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubValueHolder<string>(backingField);
                this.SourceGet = holder.GetGetter();
                this.SourceSetString = holder.GetSetter();
            }
        }
        
        /// <summary>Gets or sets a value that indicates whether the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                // When true, an override with no delegate assigned forwards to the real Exception
                // member instead of the instance behavior.
                return this.___callBase;
            }
            set
            {
                // Affects only calls made after this point; if CallBase is set after a backing
                // field was attached, the attached delegates still win because the delegate check
                // comes first.
                this.___callBase = value;
            }
        }
        
        /// <summary>Sets the stub of Exception.get_Data()</summary>
        public override global::System.Collections.IDictionary Data
        {
            get
            {
                // Observation happens before the stub delegate runs, so the call is recorded even
                // if the delegate later throws.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    // Builds a callback for the observer that is bound to this instance's Data
                    // getter; the flag passed is true for getters and false for setters throughout
                    // this class.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary>), this, typeof(global::System.Exception), "Data", true, typeof(global::System.Collections.IDictionary));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback);
                }
                // The delegate field is copied to a local before the null check, so a concurrent
                // reassignment between the check and the call cannot swap which delegate runs.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Collections.IDictionary> stub = this.DataGet;
                if ((stub != null))
                {
                    // A test-assigned delegate takes precedence over CallBase and the behavior.
                    return stub();
                }
                // Reached only when DataGet is null.
                if (this.___callBase)
                {
                    // The real Exception.Data is used only when CallBase is true.
                    return base.Data;
                }
                // Final fallback when no delegate is set and CallBase is false; "get_Data" names
                // the accessor for the behavior, which decides what value to return or whether to
                // throw.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, global::System.Collections.IDictionary>(this, "get_Data");
            }
        }
        
        /// <summary>Sets the stub of Exception.GetBaseException()</summary>
        public override global::System.Exception GetBaseException()
        {
            // Same observer, delegate, base, behavior order as the Data getter, applied to a
            // method rather than a property.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((behaviorObserver != null))
            {
                // The cast does not bypass the override: a delegate created from a virtual method
                // binds through virtual dispatch, so the callback targets this stub's
                // GetBaseException.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception>(((global::System.Exception)this).GetBaseException);
                behaviorObserver.Enter(typeof(global::System.Exception), callback);
            }
            // Test code sets GetBaseException01 to control the returned exception.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Exception> stub = this.GetBaseException01;
            if ((stub != null))
            {
                return stub();
            }
            // With CallBase true, the real Exception.GetBaseException runs on this stub instance.
            if (this.___callBase)
            {
                return base.GetBaseException();
            }
            // Without a delegate or CallBase, the behavior supplies the result for
            // "GetBaseException".
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, global::System.Exception>(this, "GetBaseException");
        }
        
        /// <summary>Sets the stub of Exception.GetObjectData(SerializationInfo info, StreamingContext context)</summary>
        public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            // Serialization calls pass through the same dispatch, so a test can intercept
            // GetObjectData while an exception is being serialized.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((behaviorObserver != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext>(((global::System.Exception)this).GetObjectData);
                // The observer records this call against the RuntimeLicenseException type and also
                // receives the info and context arguments.
                behaviorObserver.Enter(typeof(global::Fentania.RuntimeLicensing.RuntimeLicenseException), callback, info, context);
            }
            // When assigned, the delegate receives info and context unchanged and the method
            // returns right after it, so neither the base method nor the behavior runs.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Runtime.Serialization.SerializationInfo, global::System.Runtime.Serialization.StreamingContext> stub = this.GetObjectDataSerializationInfoStreamingContext;
            if ((stub != null))
            {
                stub(info, context);
                return;
            }
            // Falls back to the real base GetObjectData only when no delegate is set; with neither
            // set, the void-result path of the instance behavior handles the call.
            if (this.___callBase)
            {
                base.GetObjectData(info, context);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException>(this, "GetObjectData");
        }
        
        /// <summary>Sets the stub of Exception.get_HelpLink()</summary>
        public override string HelpLink
        {
            get
            {
                // Called before anything else in the getter so that a behavior-supplied value can
                // install HelpLinkGet before the delegate check.
                this.AttachBackingFieldToHelpLink();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    // The getter callback passes true for the accessor kind; the setter below
                    // passes false.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "HelpLink", true, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stub = this.HelpLinkGet;
                if ((stub != null))
                {
                    return stub();
                }
                if (this.___callBase)
                {
                    return base.HelpLink;
                }
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, string>(this, "get_HelpLink");
            }
            set
            {
                // The setter also tries to attach the backing field first, so whichever HelpLink
                // accessor is used first installs the shared holder.
                this.AttachBackingFieldToHelpLink();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    // The setter callback is given the assigned value so the observer records the
                    // argument as well as the call.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "HelpLink", false, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback, value);
                }
                // Once a holder is attached, this delegate stores the value in it and the base
                // HelpLink is left unchanged.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> stub = this.HelpLinkSetString;
                if ((stub != null))
                {
                    stub(value);
                    return;
                }
                // Without a delegate, the value reaches the real Exception.HelpLink only when
                // CallBase is true; otherwise the behavior's void result handles the assignment.
                if (this.___callBase)
                {
                    base.HelpLink = value;
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException>(this, "set_HelpLink");
            }
        }
        
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Falls back to the current ambient stub behavior when no behavior was set on this
                // instance, so the dispatch fallbacks always have a behavior to consult.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null makes the getter fall back to the ambient behavior again.
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// Backing field for InstanceBehavior; it is also read indirectly by
        /// AttachBackingFieldToHelpLink and AttachBackingFieldToSource through the interface.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>Gets or sets the instance observer.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // As with the behavior, a null field yields the current ambient observer, so
                // observing can be switched on globally without touching each stub.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Setting an observer makes every following override report its call before
                // dispatching.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Sets the stub of Exception.get_Message()</summary>
        public override string Message
        {
            get
            {
                // Message has no setter in Exception, so only the read path is stubbed here and no
                // backing field is attached.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Message", true, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stub = this.MessageGet;
                if ((stub != null))
                {
                    return stub();
                }
                if (this.___callBase)
                {
                    return base.Message;
                }
                // For example, with MessageGet unset and CallBase false, reading Message returns
                // whatever the behavior yields for "get_Message".
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, string>(this, "get_Message");
            }
        }
        
        /// <summary>Sets the stub of Exception.get_Source()</summary>
        public override string Source
        {
            get
            {
                // Attaches the Source holder before the delegate check, mirroring the HelpLink
                // getter.
                this.AttachBackingFieldToSource();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "Source", true, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stub = this.SourceGet;
                if ((stub != null))
                {
                    return stub();
                }
                if (this.___callBase)
                {
                    return base.Source;
                }
                // Reached only if no holder was attached, for instance when the behavior supplied
                // no value for the backing field.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, string>(this, "get_Source");
            }
            set
            {
                // Either Source accessor can be the first to install the shared holder.
                this.AttachBackingFieldToSource();
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string>), this, typeof(global::System.Exception), "Source", false, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback, value);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string> stub = this.SourceSetString;
                if ((stub != null))
                {
                    stub(value);
                    return;
                }
                if (this.___callBase)
                {
                    base.Source = value;
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException>(this, "set_Source");
            }
        }
        
        /// <summary>Sets the stub of Exception.get_StackTrace()</summary>
        public override string StackTrace
        {
            get
            {
                // StackTrace is read-only in Exception, so only the getter is overridden, with the
                // same four-step dispatch.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((behaviorObserver != null))
                {
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Exception), "StackTrace", true, typeof(string));
                    behaviorObserver.Enter(typeof(global::System.Exception), callback);
                }
                // Lets a test supply a fixed stack trace string.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stub = this.StackTraceGet;
                if ((stub != null))
                {
                    return stub();
                }
                if (this.___callBase)
                {
                    return base.StackTrace;
                }
                // Used when StackTraceGet is null and CallBase is false.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, string>(this, "get_StackTrace");
            }
        }
        
        /// <summary>Sets the stub of Exception.ToString()</summary>
        public override string ToString()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver behaviorObserver = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((behaviorObserver != null))
            {
                // The callback is bound to this stub's own ToString, so an observer that invokes
                // it re-enters this same dispatch.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> callback = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>(this.ToString);
                behaviorObserver.Enter(typeof(global::System.Exception), callback);
            }
            // A test sets ToString01 to control the text returned for the exception.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> stub = this.ToString01;
            if ((stub != null))
            {
                return stub();
            }
            if (this.___callBase)
            {
                // The real Exception.ToString runs on this instance; it reads members such as
                // Message and StackTrace through virtual calls, so any delegates set for them
                // affect its output.
                return base.ToString();
            }
            // Final fallback: the behavior produces the ToString result.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.RuntimeLicensing.Fakes.StubRuntimeLicenseNotFoundException, string>(this, "ToString");
        }
    }
}
