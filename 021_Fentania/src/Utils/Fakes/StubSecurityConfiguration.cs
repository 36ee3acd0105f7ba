/*
 * Stands in for Fentania.Utils.SecurityConfiguration in tests by overriding each overridable
 * ConfigurationSection and ConfigurationElement member shown and routing every call the same way.
 * First the instance observer, if any, is told about the call along with its arguments. Then the
 * matching public delegate field, if set, supplies the result. If it is not set, the inherited
 * implementation runs when CallBase is true, and otherwise InstanceBehavior decides the outcome.
 * The only shared state is the CallBase flag, the stored behavior and observer, and the per-member
 * delegate fields, all read at call time, so they may be set in any order after construction.
 */
using System;
using System.Configuration;
using System.Runtime.Versioning;
using System.Collections;
using System.Xml;

#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.SecurityConfiguration</summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(global::Fentania.Utils.SecurityConfiguration))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of SecurityConfiguration")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubSecurityConfiguration : global::Fentania.Utils.SecurityConfiguration, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Utils.SecurityConfiguration>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        #region Stub constructors
        
        /// <summary>Initializes a new instance of the <see cref="StubSecurityConfiguration" />.</summary>
        public StubSecurityConfiguration()
        {
            // InitializeStub has an empty body, so a new stub starts with CallBase false, no
            // stored behavior or observer, and every delegate field null. The base
            // SecurityConfiguration constructor has already run by the time this line executes, so
            // any override it reached saw those same defaults and went to InstanceBehavior.
            this.InitializeStub();
        }
        
        /// <summary>Initializes the stub state.</summary>
        private void InitializeStub()
        {
        }
        
        #endregion
        
        #region Stub instance behavior and observer
        
        /// <summary>
        /// Backing field for CallBase. As a bool it starts false, so a member with no delegate set
        /// goes to InstanceBehavior rather than to the inherited code. Every override below reads
        /// this field directly at call time, not the CallBase property.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>If <c>true</c>, calls the base class implementation of <see cref="StubSecurityConfiguration" />.</summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                // The new value applies from the next call to any overridden member, because each
                // override reads the flag afresh and nothing caches it.
                this.___callBase = value;
            }
        }
        
        /// <summary>
        /// Holds the behavior assigned by the test, or null when none has been assigned. The
        /// overrides never read this field directly; they go through the InstanceBehavior property
        /// so that the fallback in its getter applies.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>Specifies the behavior on instance members with no defined fake delegate.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // When this field is null, StubBehaviors.GetValueOrCurrent supplies the library's
                // current default behavior. A fresh stub therefore still has a behavior to
                // consult, and assigning null later returns it to that default.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// Holds the observer assigned by the test, or null when none has been assigned. It is read
        /// only through the InstanceObserver property, so the library fallback below applies.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Specifies the observer invoked on instance members with no defined Fake.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // StubObservers.GetValueOrCurrent may still yield null when no observer is set
                // either here or as a current default. That is why every override tests the
                // observer for null before calling Enter.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        #endregion
        
        #region Stub method DeserializeElement(XmlReader, Boolean)
        
        /// <summary>Sets the stub of SecurityConfiguration.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, global::System.Boolean> DeserializeElementXmlReaderBoolean;
        
        /// <summary>Sets the stub of ConfigurationElement.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void DeserializeElement(global::System.Xml.XmlReader reader, global::System.Boolean serializeCollectionKey)
        {
            // Every override starts by reading the observer through the IStubObservable interface,
            // which resolves to the InstanceObserver property above. It is read once into a local,
            // so Enter is called on the same instance that passed the null test.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // This delegate comes from converting the method group this.DeserializeElement.
                // Because the method is virtual, the delegate dispatches to this override, so
                // invoking it runs this same routing again rather than reaching the framework code
                // directly.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, global::System.Boolean> baseMethod = this.DeserializeElement;
                // Enter receives the declaring framework type, the delegate and both arguments
                // before any delegate field or base code runs. The observer therefore records the
                // call even if the hook or base method throws afterwards.
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, reader, serializeCollectionKey);
            }
            // The delegate field is copied into a local once. Clearing it on another thread
            // between the null test and the invocation therefore cannot cause a null call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, global::System.Boolean> hook = this.DeserializeElementXmlReaderBoolean;
            if ((hook == null))
            {
                // Precedence is fixed: a set DeserializeElementXmlReaderBoolean always wins over
                // CallBase, and CallBase matters only when that field is null.
                if (this.___callBase)
                {
                    base.DeserializeElement(reader, serializeCollectionKey);
                    // Returning here keeps the inherited parsing from being followed by the
                    // InstanceBehavior call on the next line.
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "DeserializeElement");
                // For a void member the behavior gets VoidResult with this stub and the member
                // name, so its outcome can only be returning or throwing.
                return;
            }
            // On this path only the delegate runs; neither the inherited DeserializeElement nor
            // InstanceBehavior is reached, so the reader is consumed only as far as the delegate
            // reads it.
            hook(reader, serializeCollectionKey);
        }
        
        #endregion
        
        #region Stub method DeserializeSection(XmlReader)
        
        /// <summary>Sets the stub of SecurityConfiguration.DeserializeSection(XmlReader reader)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader> DeserializeSectionXmlReader;
        
        /// <summary>Sets the stub of ConfigurationSection.DeserializeSection(XmlReader reader)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void DeserializeSection(global::System.Xml.XmlReader reader)
        {
            // The same routing order holds for DeserializeSection: observer first, then the
            // delegate field, then CallBase, and finally InstanceBehavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader> baseMethod = this.DeserializeSection;
                // The type reported to the observer is ConfigurationSection, where this member is
                // declared, not ConfigurationElement.
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod, reader);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader> hook = this.DeserializeSectionXmlReader;
            // With DeserializeSectionXmlReader null and CallBase false, no XML is read at all. The
            // reader stays at its current position unless InstanceBehavior itself acts on it.
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // The inherited section parsing receives the same reader object that was
                    // passed in.
                    base.DeserializeSection(reader);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "DeserializeSection");
                // The return after the VoidResult call ends the fallback path, so the hook
                // invocation below it is never reached once the field was found null.
                return;
            }
            // The delegate receives the reader unchanged; its own work replaces the inherited
            // DeserializeSection entirely.
            hook(reader);
        }
        
        #endregion
        
        #region Stub property get ElementProperty
        
        /// <summary>Sets the stub of SecurityConfiguration.get_ElementProperty()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> ElementPropertyGet;
        
        /// <summary>Sets the stub of ConfigurationElement.get_ElementProperty()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Configuration.ConfigurationElementProperty ElementProperty
        {
            get
            {
                // The property getter follows the same routing as the methods, with the observer
                // notified before anything supplies a value.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // A property getter cannot be turned into a delegate from a method group, so a
                    // lambda over base.ElementProperty is used. Unlike the method cases above,
                    // this delegate reads the inherited getter directly and does not re-enter this
                    // override.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> baseMethod = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>)(() => base.ElementProperty));
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
                }
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> hook = this.ElementPropertyGet;
                // ElementPropertyGet is the only way a test can supply its own value for this
                // property. While it is null, the value comes from the inherited getter or from
                // InstanceBehavior.
                if ((hook == null))
                {
                    if (this.___callBase)
                    {
                        // With CallBase true, the stub returns whatever the inherited
                        // ElementProperty getter returns.
                        return base.ElementProperty;
                    }
                    // The member name passed to the behavior is the accessor name
                    // get_ElementProperty rather than the property name, which is what a behavior
                    // keyed on names will see.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Configuration.ConfigurationElementProperty>(this, "get_ElementProperty");
                }
                // Whatever the delegate returns, including null, goes straight to the caller
                // without further checks.
                return hook();
            }
        }
        
        #endregion
        
        #region Stub method Equals(Object)
        
        /// <summary>Sets the stub of SecurityConfiguration.Equals(Object compareTo)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object, global::System.Boolean> EqualsObject;
        
        /// <summary>Sets the stub of ConfigurationElement.Equals(Object compareTo)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        public override global::System.Boolean Equals(global::System.Object compareTo)
        {
            // Equals is routed like every other member, so with the defaults it no longer compares
            // as the inherited ConfigurationElement.Equals does.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The delegate is bound to this override through virtual dispatch, so invoking it
                // from the observer runs this routing again.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object, global::System.Boolean> baseMethod = this.Equals;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, compareTo);
            }
            // EqualsObject, when set, fully decides equality for this instance. Any collection
            // that compares stubs through Equals will follow the delegate's answer.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object, global::System.Boolean> hook = this.EqualsObject;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // Only with CallBase true and no delegate set does the inherited comparison
                    // against compareTo decide the result.
                    return base.Equals(compareTo);
                }
                // With no delegate and CallBase false, the Boolean comes from
                // InstanceBehavior.Result. Whether that is a value or an exception depends on
                // which behavior is in effect.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "Equals");
            }
            // compareTo reaches the delegate unchanged, and it may be null.
            return hook(compareTo);
        }
        
        #endregion
        
        #region Stub method GetHashCode()
        
        /// <summary>Sets the stub of SecurityConfiguration.GetHashCode()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int32> GetHashCode01;
        
        /// <summary>Sets the stub of ConfigurationElement.GetHashCode()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        public override global::System.Int32 GetHashCode()
        {
            // GetHashCode is intercepted in the same way, so hash-based lookups of a stub depend
            // on the configuration below.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int32> baseMethod = this.GetHashCode;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // The delegate field is named GetHashCode01, not GetHashCode, which keeps it from
            // clashing with the GetHashCode method itself.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Int32> hook = this.GetHashCode01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true and no delegate set, the inherited ConfigurationElement
                    // hash is returned. Keeping Equals and GetHashCode on the same setting keeps
                    // them consistent with each other.
                    return base.GetHashCode();
                }
                // Without a delegate or CallBase, the Int32 comes from InstanceBehavior. If the
                // behavior returns a fixed value, every such stub hashes alike.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Int32>(this, "GetHashCode");
            }
            // A delegate can return any Int32, including values that disagree with EqualsObject;
            // nothing here checks the two against each other.
            return hook();
        }
        
        #endregion
        
        #region Stub method GetRuntimeObject()
        
        /// <summary>Sets the stub of SecurityConfiguration.GetRuntimeObject()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> GetRuntimeObject01;
        
        /// <summary>Sets the stub of ConfigurationElement.GetRuntimeObject()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Object GetRuntimeObject()
        {
            // GetRuntimeObject is reported to the observer under ConfigurationSection, the
            // declaring type passed to Enter below.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> baseMethod = this.GetRuntimeObject;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod);
            }
            // GetRuntimeObject01 lets a test hand back any object it likes as the runtime object,
            // in place of the inherited result.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Object> hook = this.GetRuntimeObject01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited GetRuntimeObject result is passed through
                    // unchanged.
                    return base.GetRuntimeObject();
                }
                // Object is the result type asked of InstanceBehavior here, so a behavior
                // producing default values would return null.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Object>(this, "GetRuntimeObject");
            }
            // The delegate's return value, null included, goes to the caller as is.
            return hook();
        }
        
        #endregion
        
        #region Stub method GetTransformedAssemblyString(String)
        
        /// <summary>Sets the stub of SecurityConfiguration.GetTransformedAssemblyString(String assemblyName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> GetTransformedAssemblyStringString;
        
        /// <summary>Sets the stub of ConfigurationElement.GetTransformedAssemblyString(String assemblyName)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.String GetTransformedAssemblyString(global::System.String assemblyName)
        {
            // GetTransformedAssemblyString passes its single string argument to the observer
            // before any transformation happens.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> baseMethod = this.GetTransformedAssemblyString;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, assemblyName);
            }
            // GetTransformedAssemblyStringString takes the incoming assembly name and returns the
            // string that callers will use in its place.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> hook = this.GetTransformedAssemblyStringString;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited transformation receives assemblyName
                    // exactly as passed, null included.
                    return base.GetTransformedAssemblyString(assemblyName);
                }
                // The behavior is asked for a String result under the name
                // GetTransformedAssemblyString. The argument is not given to it, so its answer
                // cannot depend on the assembly name.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.String>(this, "GetTransformedAssemblyString");
            }
            // A delegate that returns its input unchanged leaves the assembly name as it was; any
            // other string it returns is what the caller receives.
            return hook(assemblyName);
        }
        
        #endregion
        
        #region Stub method GetTransformedTypeString(String)
        
        /// <summary>Sets the stub of SecurityConfiguration.GetTransformedTypeString(String typeName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> GetTransformedTypeStringString;
        
        /// <summary>Sets the stub of ConfigurationElement.GetTransformedTypeString(String typeName)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.String GetTransformedTypeString(global::System.String typeName)
        {
            // GetTransformedTypeString mirrors the assembly-name member, except that the string
            // passed in is a type name.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> baseMethod = this.GetTransformedTypeString;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, typeName);
            }
            // GetTransformedTypeStringString, when set, returns the type name string that callers
            // receive instead of the inherited result.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String> hook = this.GetTransformedTypeStringString;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // typeName reaches the inherited implementation unchanged when CallBase is
                    // true.
                    return base.GetTransformedTypeString(typeName);
                }
                // As with the assembly variant, InstanceBehavior receives only the member name,
                // not typeName.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.String>(this, "GetTransformedTypeString");
            }
            // The delegate's return value is handed back without any null or format check.
            return hook(typeName);
        }
        
        #endregion
        
        #region Stub method Init()
        
        /// <summary>Sets the stub of SecurityConfiguration.Init()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Init01;
        
        /// <summary>Sets the stub of ConfigurationElement.Init()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void Init()
        {
            // Init takes no arguments, so the observer receives only the declaring type and the
            // delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action baseMethod = this.Init;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // Init01 is named with a numeric suffix so it does not collide with the Init method.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.Init01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // The inherited Init runs only when CallBase is true and Init01 is null.
                    // Otherwise the framework's initialization is skipped for this instance.
                    base.Init();
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "Init");
                // Returning here ends the call once VoidResult has finished, and an exception
                // thrown by the behavior propagates to Init's caller.
                return;
            }
            // The delegate replaces the inherited Init completely rather than running alongside
            // it.
            hook();
        }
        
        #endregion
        
        #region Stub method InitializeDefault()
        
        /// <summary>Sets the stub of SecurityConfiguration.InitializeDefault()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeDefault01;
        
        /// <summary>Sets the stub of ConfigurationElement.InitializeDefault()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void InitializeDefault()
        {
            // InitializeDefault follows the same routing order as Init: observer, then
            // InitializeDefault01, then CallBase, then the behavior.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action baseMethod = this.InitializeDefault;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // InitializeDefault01 controls whether any default values get set up when this member
            // is called on the stub.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.InitializeDefault01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited default initialization runs exactly as it
                    // would on a plain SecurityConfiguration.
                    base.InitializeDefault();
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "InitializeDefault");
                // With neither a delegate nor CallBase, the framework defaults are not applied, so
                // the outcome rests on InstanceBehavior alone.
                return;
            }
            // Only the delegate runs; nothing is passed to it and nothing from it is returned.
            hook();
        }
        
        #endregion
        
        #region Stub method IsModified()
        
        /// <summary>Sets the stub of SecurityConfiguration.IsModified()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> IsModified01;
        
        /// <summary>Sets the stub of ConfigurationSection.IsModified()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean IsModified()
        {
            // IsModified is declared on ConfigurationSection, which is the type given to Enter
            // here.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> baseMethod = this.IsModified;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod);
            }
            // IsModified01 lets a test choose the modified state directly, without changing any
            // configuration values.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> hook = this.IsModified01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the answer comes from the inherited IsModified, which
                    // looks at the section's real state.
                    return base.IsModified();
                }
                // Otherwise the Boolean comes from InstanceBehavior. That answer is unrelated to
                // any earlier calls such as ResetModified on this stub.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "IsModified");
            }
            // The delegate's Boolean is returned as is.
            return hook();
        }
        
        #endregion
        
        #region Stub method IsReadOnly()
        
        /// <summary>Sets the stub of SecurityConfiguration.IsReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> IsReadOnly01;
        
        /// <summary>Sets the stub of ConfigurationElement.IsReadOnly()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        public override global::System.Boolean IsReadOnly()
        {
            // IsReadOnly is public, so tests and framework code both reach this routing when they
            // ask whether the stub is read-only.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> baseMethod = this.IsReadOnly;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // IsReadOnly01 decides the answer on its own, so it can report read-only even when
            // SetReadOnly was never called, and the reverse.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Boolean> hook = this.IsReadOnly01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // The inherited IsReadOnly reflects whether the base SetReadOnly has actually
                    // run. That happens only if SetReadOnly itself was routed to base.
                    return base.IsReadOnly();
                }
                // Without a delegate or CallBase, the Boolean comes from InstanceBehavior.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "IsReadOnly");
            }
            // The delegate's Boolean is returned directly to the caller.
            return hook();
        }
        
        #endregion
        
        #region Stub method ListErrors(IList)
        
        /// <summary>Sets the stub of SecurityConfiguration.ListErrors(IList errorList)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> ListErrorsIList;
        
        /// <summary>Sets the stub of ConfigurationSection.ListErrors(IList errorList)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void ListErrors(global::System.Collections.IList errorList)
        {
            // ListErrors is reported to the observer under ConfigurationElement, together with the
            // list that was passed in.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> baseMethod = this.ListErrors;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, errorList);
            }
            // ListErrorsIList receives the caller's list object, so anything it adds goes straight
            // into that list.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> hook = this.ListErrorsIList;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited ListErrors fills errorList, adding
                    // whatever errors the framework has recorded.
                    base.ListErrors(errorList);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "ListErrors");
                // Returning after VoidResult means that, by default, the stub adds nothing to
                // errorList unless the behavior itself does.
                return;
            }
            // The delegate gets the same IList reference; a null list reaches it unchanged.
            hook(errorList);
        }
        
        #endregion
        
        #region Stub method OnDeserializeUnrecognizedAttribute(String, String)
        
        /// <summary>Sets the stub of SecurityConfiguration.OnDeserializeUnrecognizedAttribute(String name, String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Boolean> OnDeserializeUnrecognizedAttributeStringString;
        
        /// <summary>Sets the stub of ConfigurationElement.OnDeserializeUnrecognizedAttribute(String name, String value)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean OnDeserializeUnrecognizedAttribute(global::System.String name, global::System.String value)
        {
            // Both the attribute name and its value are passed to the observer, in that order.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Boolean> baseMethod = this.OnDeserializeUnrecognizedAttribute;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, name, value);
            }
            // OnDeserializeUnrecognizedAttributeStringString returns the Boolean that tells the
            // caller whether the unrecognized attribute counts as handled.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.String, global::System.Boolean> hook = this.OnDeserializeUnrecognizedAttributeStringString;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited decision for the given name and value is
                    // used.
                    return base.OnDeserializeUnrecognizedAttribute(name, value);
                }
                // Otherwise the Boolean comes from InstanceBehavior, which receives only the
                // member name and not the attribute name or value.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "OnDeserializeUnrecognizedAttribute");
            }
            // The delegate receives name and value in declaration order and decides the result
            // alone.
            return hook(name, value);
        }
        
        #endregion
        
        #region Stub method OnDeserializeUnrecognizedElement(String, XmlReader)
        
        /// <summary>Sets the stub of SecurityConfiguration.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Xml.XmlReader, global::System.Boolean> OnDeserializeUnrecognizedElementStringXmlReader;
        
        /// <summary>Sets the stub of ConfigurationElement.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean OnDeserializeUnrecognizedElement(global::System.String elementName, global::System.Xml.XmlReader reader)
        {
            // elementName and reader are passed to the observer before the delegate or base code
            // can move the reader.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Xml.XmlReader, global::System.Boolean> baseMethod = this.OnDeserializeUnrecognizedElement;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, elementName, reader);
            }
            // OnDeserializeUnrecognizedElementStringXmlReader returns whether the unknown element
            // was handled. It gets the live reader and can consume the element's content.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Xml.XmlReader, global::System.Boolean> hook = this.OnDeserializeUnrecognizedElementStringXmlReader;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited handler works on the same reader at its
                    // current position.
                    return base.OnDeserializeUnrecognizedElement(elementName, reader);
                }
                // On the behavior path nothing reads from the reader, so the element's content is
                // left wherever the reader currently stands.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "OnDeserializeUnrecognizedElement");
            }
            // Both arguments are passed to the delegate unchanged, and its Boolean is returned.
            return hook(elementName, reader);
        }
        
        #endregion
        
        #region Stub method OnRequiredPropertyNotFound(String)
        
        /// <summary>Sets the stub of SecurityConfiguration.OnRequiredPropertyNotFound(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Object> OnRequiredPropertyNotFoundString;
        
        /// <summary>Sets the stub of ConfigurationElement.OnRequiredPropertyNotFound(String name)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Object OnRequiredPropertyNotFound(global::System.String name)
        {
            // The missing property's name is the only argument, and it goes to the observer first.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Object> baseMethod = this.OnRequiredPropertyNotFound;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, name);
            }
            // OnRequiredPropertyNotFoundString returns the object the caller receives for a
            // required property that has no value.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.String, global::System.Object> hook = this.OnRequiredPropertyNotFoundString;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited OnRequiredPropertyNotFound handles the
                    // missing name, and whatever it returns or throws reaches the caller.
                    return base.OnRequiredPropertyNotFound(name);
                }
                // On the behavior path the Object result is chosen without regard to which
                // property name was missing.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Object>(this, "OnRequiredPropertyNotFound");
            }
            // The delegate receives the property name and its return value is passed back
            // unchecked.
            return hook(name);
        }
        
        #endregion
        
        #region Stub method PostDeserialize()
        
        /// <summary>Sets the stub of SecurityConfiguration.PostDeserialize()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PostDeserialize01;
        
        /// <summary>Sets the stub of ConfigurationElement.PostDeserialize()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void PostDeserialize()
        {
            // PostDeserialize takes no arguments, so Enter receives only the type and the
            // delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action baseMethod = this.PostDeserialize;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // PostDeserialize01 runs in place of any inherited work that follows deserialization.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.PostDeserialize01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // The inherited PostDeserialize runs only with CallBase true and no delegate
                    // set.
                    base.PostDeserialize();
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "PostDeserialize");
                // After VoidResult the call ends, and no inherited post-deserialization step has
                // run for this instance.
                return;
            }
            // The delegate is invoked with no arguments and nothing else runs.
            hook();
        }
        
        #endregion
        
        #region Stub method PreSerialize(XmlWriter)
        
        /// <summary>Sets the stub of SecurityConfiguration.PreSerialize(XmlWriter writer)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> PreSerializeXmlWriter;
        
        /// <summary>Sets the stub of ConfigurationElement.PreSerialize(XmlWriter writer)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void PreSerialize(global::System.Xml.XmlWriter writer)
        {
            // The writer is passed to the observer before anything is written to it.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> baseMethod = this.PreSerialize;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, writer);
            }
            // PreSerializeXmlWriter receives the caller's writer, so anything it writes ends up in
            // the same output.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> hook = this.PreSerializeXmlWriter;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited PreSerialize gets the same writer object.
                    base.PreSerialize(writer);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "PreSerialize");
                // On the behavior path nothing is written to the writer.
                return;
            }
            // The delegate replaces the inherited PreSerialize and receives the writer unchanged.
            hook(writer);
        }
        
        #endregion
        
        #region Stub property get Properties
        
        /// <summary>Sets the stub of SecurityConfiguration.get_Properties()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> PropertiesGet;
        
        /// <summary>Sets the stub of ConfigurationElement.get_Properties()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Configuration.ConfigurationPropertyCollection Properties
        {
            get
            {
                // The Properties getter follows the same routing as ElementProperty.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // As with ElementProperty, a lambda over base.Properties is used because a
                    // getter cannot be converted from a method group. Invoking it reads the
                    // inherited collection directly instead of re-entering this getter.
                    global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> baseMethod = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>)(() => base.Properties));
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
                }
                // PropertiesGet, when set, supplies the property collection that any caller of
                // this getter will see.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> hook = this.PropertiesGet;
                if ((hook == null))
                {
                    if (this.___callBase)
                    {
                        // With CallBase true, the inherited Properties collection is returned.
                        return base.Properties;
                    }
                    // The behavior is asked for the result under the accessor name get_Properties.
                    return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Configuration.ConfigurationPropertyCollection>(this, "get_Properties");
                }
                // The collection the delegate returns, null included, goes to the caller
                // unchanged.
                return hook();
            }
        }
        
        #endregion
        
        #region Stub method Reset(ConfigurationElement)
        
        /// <summary>Sets the stub of SecurityConfiguration.Reset(ConfigurationElement parentElement)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> ResetConfigurationElement;
        
        /// <summary>Sets the stub of ConfigurationElement.Reset(ConfigurationElement parentElement)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void Reset(global::System.Configuration.ConfigurationElement parentElement)
        {
            // The parent element passed to Reset is given to the observer before any reset
            // happens.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> baseMethod = this.Reset;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, parentElement);
            }
            // ResetConfigurationElement receives the parent element and replaces the inherited
            // reset logic.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> hook = this.ResetConfigurationElement;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited Reset runs against parentElement, which
                    // may be null.
                    base.Reset(parentElement);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "Reset");
                // On the behavior path the stub's state is not reset from the parent.
                return;
            }
            // The delegate receives parentElement unchanged and runs alone.
            hook(parentElement);
        }
        
        #endregion
        
        #region Stub method ResetModified()
        
        /// <summary>Sets the stub of SecurityConfiguration.ResetModified()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ResetModified01;
        
        /// <summary>Sets the stub of ConfigurationSection.ResetModified()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void ResetModified()
        {
            // ResetModified is declared on ConfigurationSection, which is the type reported here.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action baseMethod = this.ResetModified;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod);
            }
            // ResetModified01 replaces the inherited clearing of the modified state. With it set,
            // IsModified on base sees no reset from this call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.ResetModified01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited ResetModified runs. That affects what the
                    // inherited IsModified reports afterwards.
                    base.ResetModified();
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "ResetModified");
                // On the behavior path nothing is cleared, and IsModified is unaffected unless it
                // too is stubbed.
                return;
            }
            // The delegate runs with no arguments and replaces the inherited call.
            hook();
        }
        #endregion
        
        #region Stub method SerializeElement(XmlWriter, Boolean)
        
        /// <summary>Sets the stub of SecurityConfiguration.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.Boolean, global::System.Boolean> SerializeElementXmlWriterBoolean;
        
        /// <summary>Sets the stub of ConfigurationElement.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean SerializeElement(global::System.Xml.XmlWriter writer, global::System.Boolean serializeCollectionKey)
        {
            // The writer and the serializeCollectionKey flag are passed to the observer in
            // declaration order.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.Boolean, global::System.Boolean> baseMethod = this.SerializeElement;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, writer, serializeCollectionKey);
            }
            // SerializeElementXmlWriterBoolean returns the Boolean result of serialization. Its
            // value, not the writer's contents, is what callers see as the return value.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.Boolean, global::System.Boolean> hook = this.SerializeElementXmlWriterBoolean;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited SerializeElement writes to the writer and
                    // its Boolean is returned.
                    return base.SerializeElement(writer, serializeCollectionKey);
                }
                // On the behavior path nothing is written and the Boolean comes from
                // InstanceBehavior.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "SerializeElement");
            }
            // The delegate receives both arguments unchanged, and its Boolean is returned.
            return hook(writer, serializeCollectionKey);
        }
        
        #endregion
        
        #region Stub method SerializeSection(ConfigurationElement, String, ConfigurationSaveMode)
        
        /// <summary>Sets the stub of SecurityConfiguration.SerializeSection(ConfigurationElement parentElement, String name, ConfigurationSaveMode saveMode)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Configuration.ConfigurationSaveMode, global::System.String> SerializeSectionConfigurationElementStringConfigurationSaveMode;
        
        /// <summary>Sets the stub of ConfigurationSection.SerializeSection(ConfigurationElement parentElement, String name, ConfigurationSaveMode saveMode)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.String SerializeSection(global::System.Configuration.ConfigurationElement parentElement, global::System.String name, global::System.Configuration.ConfigurationSaveMode saveMode)
        {
            // All three arguments (parent element, name and save mode) are passed to the observer
            // in declaration order.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Configuration.ConfigurationSaveMode, global::System.String> baseMethod = this.SerializeSection;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod, parentElement, name, saveMode);
            }
            // The SerializeSectionConfigurationElementStringConfigurationSaveMode delegate returns
            // the serialized section as a string, taking the place of the inherited serialization.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Configuration.ConfigurationSaveMode, global::System.String> hook = this.SerializeSectionConfigurationElementStringConfigurationSaveMode;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited SerializeSection builds the string from
                    // the same three arguments.
                    return base.SerializeSection(parentElement, name, saveMode);
                }
                // On the behavior path the String result does not depend on the parent, the name
                // or the save mode.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.String>(this, "SerializeSection");
            }
            // The delegate's string, null included, is what the caller receives.
            return hook(parentElement, name, saveMode);
        }
        
        #endregion
        
        #region Stub method SerializeToXmlElement(XmlWriter, String)
        
        /// <summary>Sets the stub of SecurityConfiguration.SerializeToXmlElement(XmlWriter writer, String elementName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.String, global::System.Boolean> SerializeToXmlElementXmlWriterString;
        
        /// <summary>Sets the stub of ConfigurationElement.SerializeToXmlElement(XmlWriter writer, String elementName)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean SerializeToXmlElement(global::System.Xml.XmlWriter writer, global::System.String elementName)
        {
            // The writer and element name go to the observer before anything is written.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.String, global::System.Boolean> baseMethod = this.SerializeToXmlElement;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, writer, elementName);
            }
            // SerializeToXmlElementXmlWriterString returns the Boolean result and can write to the
            // writer itself.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, global::System.String, global::System.Boolean> hook = this.SerializeToXmlElementXmlWriterString;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited SerializeToXmlElement writes an element
                    // with elementName and returns its Boolean.
                    return base.SerializeToXmlElement(writer, elementName);
                }
                // On the behavior path nothing reaches the writer and only the member name is
                // given to the behavior.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "SerializeToXmlElement");
            }
            // Both arguments are passed to the delegate unchanged.
            return hook(writer, elementName);
        }
        
        #endregion
        
        #region Stub method SetReadOnly()
        
        /// <summary>Sets the stub of SecurityConfiguration.SetReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetReadOnly01;
        
        /// <summary>Sets the stub of ConfigurationElement.SetReadOnly()</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void SetReadOnly()
        {
            // SetReadOnly takes no arguments, so Enter receives only the type and the delegate.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action baseMethod = this.SetReadOnly;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod);
            }
            // SetReadOnly01 replaces the inherited call. With it set, the inherited IsReadOnly
            // keeps reporting whatever it reported before this call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action hook = this.SetReadOnly01;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // Only this path actually marks the base state read-only, which the inherited
                    // IsReadOnly can then report.
                    base.SetReadOnly();
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "SetReadOnly");
                // On the behavior path the element is not marked read-only.
                return;
            }
            // The delegate runs with no arguments in place of the inherited SetReadOnly.
            hook();
        }
        
        #endregion
        
        #region Stub method ShouldSerializeElementInTargetVersion(ConfigurationElement, String, FrameworkName)
        
        /// <summary>Sets the stub of SecurityConfiguration.ShouldSerializeElementInTargetVersion(ConfigurationElement element, String elementName, FrameworkName targetFramework)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> ShouldSerializeElementInTargetVersionConfigurationElementStringFrameworkName;
        
        /// <summary>Sets the stub of ConfigurationSection.ShouldSerializeElementInTargetVersion(ConfigurationElement element, String elementName, FrameworkName targetFramework)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean ShouldSerializeElementInTargetVersion(global::System.Configuration.ConfigurationElement element, global::System.String elementName, global::System.Runtime.Versioning.FrameworkName targetFramework)
        {
            // The element, element name and target framework go to the observer in declaration
            // order, under ConfigurationSection.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> baseMethod = this.ShouldSerializeElementInTargetVersion;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod, element, elementName, targetFramework);
            }
            // ShouldSerializeElementInTargetVersionConfigurationElementStringFrameworkName decides
            // per element whether it is written for the given target framework.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> hook = this.ShouldSerializeElementInTargetVersionConfigurationElementStringFrameworkName;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited decision is used for the same element,
                    // name and framework.
                    return base.ShouldSerializeElementInTargetVersion(element, elementName, targetFramework);
                }
                // On the behavior path the answer is the same whichever element or framework is
                // asked about, unless the behavior itself varies between calls.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "ShouldSerializeElementInTargetVersion");
            }
            // The delegate receives all three arguments unchanged, and its Boolean is returned.
            return hook(element, elementName, targetFramework);
        }
        
        #endregion
        
        #region Stub method ShouldSerializePropertyInTargetVersion(ConfigurationProperty, String, FrameworkName, ConfigurationElement)
        
        /// <summary>Sets the stub of SecurityConfiguration.ShouldSerializePropertyInTargetVersion(ConfigurationProperty property, String propertyName, FrameworkName targetFramework, ConfigurationElement parentConfigurationElement)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationProperty, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Configuration.ConfigurationElement, global::System.Boolean> ShouldSerializePropertyInTargetVersionConfigurationPropertyStringFrameworkNameConfigurationElement;
        
        /// <summary>Sets the stub of ConfigurationSection.ShouldSerializePropertyInTargetVersion(ConfigurationProperty property, String propertyName, FrameworkName targetFramework, ConfigurationElement parentConfigurationElement)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean ShouldSerializePropertyInTargetVersion(global::System.Configuration.ConfigurationProperty property, global::System.String propertyName, global::System.Runtime.Versioning.FrameworkName targetFramework, global::System.Configuration.ConfigurationElement parentConfigurationElement)
        {
            // With four arguments, the observer call packs them into one object array in
            // declaration order, which is the order the observer will see.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Like the other method cases, this delegate is bound through virtual dispatch to
                // this override rather than to the inherited code.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationProperty, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Configuration.ConfigurationElement, global::System.Boolean> baseMethod = this.ShouldSerializePropertyInTargetVersion;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod, new object[] {
                        property,
                        propertyName,
                        targetFramework,
                        parentConfigurationElement});
            }
            // ShouldSerializePropertyInTargetVersionConfigurationPropertyStringFrameworkNameConfigurationElement
            // decides for each property whether it is written for the target framework.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationProperty, global::System.String, global::System.Runtime.Versioning.FrameworkName, global::System.Configuration.ConfigurationElement, global::System.Boolean> hook = this.ShouldSerializePropertyInTargetVersionConfigurationPropertyStringFrameworkNameConfigurationElement;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited decision is made from the same four
                    // arguments.
                    return base.ShouldSerializePropertyInTargetVersion(property, propertyName, targetFramework, parentConfigurationElement);
                }
                // On the behavior path the Boolean comes from InstanceBehavior, which is not given
                // any of the four arguments.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "ShouldSerializePropertyInTargetVersion");
            }
            // All four arguments reach the delegate in declaration order, unchanged.
            return hook(property, propertyName, targetFramework, parentConfigurationElement);
        }
        
        #endregion
        
        #region Stub method ShouldSerializeSectionInTargetVersion(FrameworkName)
        
        /// <summary>Sets the stub of SecurityConfiguration.ShouldSerializeSectionInTargetVersion(FrameworkName targetFramework)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> ShouldSerializeSectionInTargetVersionFrameworkName;
        
        /// <summary>Sets the stub of ConfigurationSection.ShouldSerializeSectionInTargetVersion(FrameworkName targetFramework)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override global::System.Boolean ShouldSerializeSectionInTargetVersion(global::System.Runtime.Versioning.FrameworkName targetFramework)
        {
            // The target framework is the only argument given to the observer here.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> baseMethod = this.ShouldSerializeSectionInTargetVersion;
                observer.Enter(typeof(global::System.Configuration.ConfigurationSection), baseMethod, targetFramework);
            }
            // ShouldSerializeSectionInTargetVersionFrameworkName decides whether the whole section
            // is written for the given framework.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Runtime.Versioning.FrameworkName, global::System.Boolean> hook = this.ShouldSerializeSectionInTargetVersionFrameworkName;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited ShouldSerializeSectionInTargetVersion
                    // decides for targetFramework, which may be null.
                    return base.ShouldSerializeSectionInTargetVersion(targetFramework);
                }
                // On the behavior path the answer does not depend on targetFramework.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubSecurityConfiguration, global::System.Boolean>(this, "ShouldSerializeSectionInTargetVersion");
            }
            // The delegate receives targetFramework unchanged and decides alone.
            return hook(targetFramework);
        }
        
        #endregion
        
        #region Stub method Unmerge(ConfigurationElement, ConfigurationElement, ConfigurationSaveMode)
        
        /// <summary>Sets the stub of SecurityConfiguration.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
        
        /// <summary>Sets the stub of ConfigurationElement.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)</summary>
        [global::System.Diagnostics.DebuggerHidden]
        protected override void Unmerge(global::System.Configuration.ConfigurationElement sourceElement, global::System.Configuration.ConfigurationElement parentElement, global::System.Configuration.ConfigurationSaveMode saveMode)
        {
            // The source element, parent element and save mode go to the observer in declaration
            // order, under ConfigurationElement.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> baseMethod = this.Unmerge;
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), baseMethod, sourceElement, parentElement, saveMode);
            }
            // The UnmergeConfigurationElementConfigurationElementConfigurationSaveMode delegate
            // replaces the inherited Unmerge. Whatever it does to this stub's state is the only
            // effect of the call.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> hook = this.UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
            if ((hook == null))
            {
                if (this.___callBase)
                {
                    // With CallBase true, the inherited Unmerge runs with all three arguments,
                    // just as on a plain SecurityConfiguration.
                    base.Unmerge(sourceElement, parentElement, saveMode);
                    return;
                }
                ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubSecurityConfiguration>(this, "Unmerge");
                // On the behavior path no values are taken from the source or parent elements.
                return;
            }
            // The delegate receives the three arguments unchanged, and neither base code nor the
            // behavior runs.
            hook(sourceElement, parentElement, saveMode);
        }
        #endregion
    }
}
