/*
 * A test double that subclasses AuthenctiationClassElement and overrides its configuration-element
 * members, Equals and GetHashCode, so a test can decide what each one does. Each override reads
 * InstanceObserver and, if it is non-null, reports the call and its arguments. It then runs its
 * own public delegate field if that is set. Otherwise it calls the base member when CallBase is
 * true, and otherwise it asks InstanceBehavior for a result. CallBase, the behavior and the
 * observer are per-instance state shared by all overrides. Each override reads its settings again
 * on every call.
 */
namespace Fentania.Utils.Fakes
{
    using global::System;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::System.Xml;
    using global::System.Configuration;
    
    /// <summary>
    /// StubClassAttribute links this class to the type it stands in for. DebuggerNonUserCode makes
    /// the debugger treat these members as non-user code, so it steps over them. DebuggerDisplay
    /// shows the fixed text in debugger windows instead of calling ToString.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Utils.AuthenctiationClassElement))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplay("Stub of AuthenctiationClassElement")]
    public class StubAuthenctiationClassElement : global::Fentania.Utils.AuthenctiationClassElement, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Utils.AuthenctiationClassElement>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>
        /// Backing flag for CallBase. It defaults to false, so until a test sets it, an override
        /// whose delegate is null goes straight to InstanceBehavior and never reaches the base
        /// implementation.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// Each override checks this flag only after its own delegate field, so a delegate always
        /// takes precedence over the base call. Example: with IsModified01 set to () =&gt; true and
        /// CallBase true, IsModified returns true and base.IsModified never runs. With IsModified01
        /// null and CallBase true, the result is whatever base.IsModified returns.
        /// </summary>
        public bool CallBase
        {
            get
            {
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
            
        /// <summary>
        /// Stored behavior. It stays null until a test assigns one, because the constructor does
        /// not set it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Read only on the last path of an override, when its delegate is null and CallBase is
        /// false. The getter does not return the field directly; it passes the stored value through
        /// StubBehaviors.GetValueOrCurrent. The setter stores the given value as it is. Members
        /// that return a value ask Result for their declared return type along with the member
        /// name, while void members call VoidResult and then end.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
            
        /// <summary>
        /// Stored observer. It stays null until a test assigns one, because the constructor does
        /// not set it.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Each override reads this once per call through the IStubObservable cast, which resolves
        /// to this same property. When the value it gets is null, it skips reporting entirely.
        /// Reads pass the stored field through StubObservers.GetValueOrCurrent, in the same way
        /// InstanceBehavior handles its field.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// The base class's parameterless constructor runs before this body. If that constructor
        /// calls any override below, the delegate fields and CallBase still hold their defaults at
        /// that moment. Such calls therefore reach InstanceBehavior, whatever the test sets
        /// afterwards.
        /// </summary>
        public StubAuthenctiationClassElement()
        {
            this.InitializeStub();
        }
        
        /// <summary>
        /// The body is empty, so a new stub starts with CallBase false, null behavior and observer
        /// fields, and every delegate field null.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// Public hook for the protected DeserializeElement override, which tests cannot call from
        /// outside the class hierarchy. The delegate receives the same reader instance and flag the
        /// caller passed. Whatever position it leaves the reader in is what the caller sees
        /// afterwards.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, bool> DeserializeElementXmlReaderBoolean;        
        protected override void DeserializeElement(global::System.Xml.XmlReader reader, bool serializeCollectionKey)
        {
            // The observer is fetched and told of the call before any dispatch decision is made.
            // As a result it records the call on all three paths, including one where the behavior
            // throws.
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // A delegate bound to this very override is what the observer receives as the
                // entered member. It is only built when an observer is present, so calls without
                // an observer allocate nothing here.
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, bool>(DeserializeElement);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, reader, serializeCollectionKey);
            }
            // Copying the field into a local makes the null check and the invocation see the same
            // delegate, even if another thread reassigns the field in between.
            var fake = this.DeserializeElementXmlReaderBoolean;
            if (fake != null)
            {
                fake(reader, serializeCollectionKey);
                // Returning right after the delegate keeps the base method and the behavior from
                // also running.
                return;
            }
            if (this.___callBase)
            {
                base.DeserializeElement(reader, serializeCollectionKey);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "DeserializeElement");
        }

        /// <summary>
        /// Hook for the protected ElementProperty getter. When it is set, the value it returns is
        /// what base-class code reading ElementProperty receives.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> ElementPropertyGet;        
        protected override global::System.Configuration.ConfigurationElementProperty ElementProperty
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // A property getter cannot be wrapped in a delegate by naming a method group.
                    // Instead, StubRuntime.BindProperty builds the delegate from the declaring
                    // ConfigurationElement type, the property name and its type, bound to this
                    // instance.
                    var enterDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>), this, typeof(global::System.Configuration.ConfigurationElement), "ElementProperty", true, typeof(global::System.Configuration.ConfigurationElementProperty));
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
                }
                var fake = this.ElementPropertyGet;
                if (fake != null)
                {
                    return fake();
                }
                if (this.___callBase)
                {
                    return base.ElementProperty;
                }
                // The fallback passes get_ElementProperty, the CLR name of the getter accessor,
                // not the bare property name given to BindProperty above.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, global::System.Configuration.ConfigurationElementProperty>(this, "get_ElementProperty");
            }
        }

        /// <summary>
        /// Hook for Equals. When it is set, it decides equality for every caller of this stub's
        /// Equals, including collections and framework code that compare it.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;        
        /// <summary>
        /// Equals follows the same three-step dispatch as the configuration members. With neither
        /// EqualsObject nor CallBase set, the result comes from InstanceBehavior. Setting only
        /// EqualsObject while GetHashCode01 is null, or the reverse, makes the two members answer
        /// from different paths.
        /// </summary>
        public override bool Equals(object compareTo)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(Equals);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, compareTo);
            }
            var fake = this.EqualsObject;
            if (fake != null)
            {
                return fake(compareTo);
            }
            if (this.___callBase)
            {
                return base.Equals(compareTo);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "Equals");
        }

        /// <summary>
        /// Hook for GetHashCode. The method takes no parameters, so the observer call below passes
        /// only the bound delegate.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;        
        /// <summary>
        /// When this stub is used as a dictionary key or hash-set item and neither GetHashCode01
        /// nor CallBase is set, the hash comes from InstanceBehavior.
        /// </summary>
        public override int GetHashCode()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(GetHashCode);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.GetHashCode01;
            if (fake != null)
            {
                return fake();
            }
            if (this.___callBase)
            {
                return base.GetHashCode();
            }
            // The behavior is asked for an int, because that is the declared return type of
            // GetHashCode.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, int>(this, "GetHashCode");
        }

        /// <summary>
        /// Hook for GetTransformedAssemblyString. It receives assemblyName unchanged, and whatever
        /// it returns, null included, is passed back to the caller without change.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedAssemblyStringString;        
        /// <summary>
        /// Example: with GetTransformedAssemblyStringString set to n =&gt; n + "X", a call with
        /// "Lib" returns "LibX" and base.GetTransformedAssemblyString is never called, whatever
        /// CallBase holds.
        /// </summary>
        protected override string GetTransformedAssemblyString(string assemblyName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(GetTransformedAssemblyString);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, assemblyName);
            }
            var fake = this.GetTransformedAssemblyStringString;
            if (fake != null)
            {
                return fake(assemblyName);
            }
            if (this.___callBase)
            {
                return base.GetTransformedAssemblyString(assemblyName);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, string>(this, "GetTransformedAssemblyString");
        }

        /// <summary>
        /// Hook for GetTransformedTypeString. It receives typeName unchanged, and its result is
        /// returned as it is.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedTypeStringString;        
        /// <summary>
        /// Example: with the hook null and CallBase true, the result is exactly
        /// base.GetTransformedTypeString(typeName). With both unset, the behavior is asked for a
        /// string under the name GetTransformedTypeString.
        /// </summary>
        protected override string GetTransformedTypeString(string typeName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(GetTransformedTypeString);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, typeName);
            }
            var fake = this.GetTransformedTypeStringString;
            if (fake != null)
            {
                return fake(typeName);
            }
            if (this.___callBase)
            {
                return base.GetTransformedTypeString(typeName);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, string>(this, "GetTransformedTypeString");
        }

        /// <summary>
        /// Hook for Init. Setting it to an empty lambda turns Init into a no-op no matter what
        /// CallBase holds, because the delegate path returns before the base call.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Init01;        
        protected override void Init()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(Init);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.Init01;
            if (fake != null)
            {
                fake();
                return;
            }
            if (this.___callBase)
            {
                // Reached only when Init01 is null and CallBase is true.
                base.Init();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "Init");
        }

        /// <summary>
        /// Hook for InitializeDefault. It follows the same rules as Init01: when it is set,
        /// base.InitializeDefault does not run.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeDefault01;        
        protected override void InitializeDefault()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(InitializeDefault);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.InitializeDefault01;
            if (fake != null)
            {
                fake();
                return;
            }
            if (this.___callBase)
            {
                base.InitializeDefault();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "InitializeDefault");
        }

        /// <summary>
        /// Hook for IsModified.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsModified01;        
        /// <summary>
        /// Example: with IsModified01 null and CallBase false, the call reports to the observer if
        /// one is present and then returns
        /// InstanceBehavior.Result&lt;StubAuthenctiationClassElement, bool&gt;(this, "IsModified").
        /// </summary>
        protected override bool IsModified()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(IsModified);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.IsModified01;
            if (fake != null)
            {
                return fake();
            }
            if (this.___callBase)
            {
                return base.IsModified();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "IsModified");
        }

        /// <summary>
        /// Hook for IsReadOnly. This is the only configuration member overridden here that is
        /// public, so a test can call it directly on the stub. The protected overrides cannot be
        /// called from outside the class hierarchy.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnly01;        
        public override bool IsReadOnly()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(IsReadOnly);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.IsReadOnly01;
            if (fake != null)
            {
                return fake();
            }
            if (this.___callBase)
            {
                return base.IsReadOnly();
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "IsReadOnly");
        }

        /// <summary>
        /// Hook for ListErrors. errorList is the caller's own list object, so entries the delegate
        /// adds are visible to the caller afterwards.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> ListErrorsIList;        
        protected override void ListErrors(global::System.Collections.IList errorList)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList>(ListErrors);
                // The same list reference is handed to the observer, so the observer sees the list
                // before any delegate or base code adds to it.
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, errorList);
            }
            var fake = this.ListErrorsIList;
            if (fake != null)
            {
                fake(errorList);
                return;
            }
            if (this.___callBase)
            {
                base.ListErrors(errorList);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "ListErrors");
        }

        /// <summary>
        /// Hook for OnDeserializeUnrecognizedAttribute. It receives the attribute name and value in
        /// the same order the observer gets them, and its bool is returned to the caller unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> OnDeserializeUnrecognizedAttributeStringString;        
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool>(OnDeserializeUnrecognizedAttribute);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, name, value);
            }
            var fake = this.OnDeserializeUnrecognizedAttributeStringString;
            if (fake != null)
            {
                return fake(name, value);
            }
            if (this.___callBase)
            {
                return base.OnDeserializeUnrecognizedAttribute(name, value);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "OnDeserializeUnrecognizedAttribute");
        }

        /// <summary>
        /// Hook for OnDeserializeUnrecognizedElement. It receives the element name and the same
        /// XmlReader the caller passed, and its bool is returned unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Xml.XmlReader, bool> OnDeserializeUnrecognizedElementStringXmlReader;        
        protected override bool OnDeserializeUnrecognizedElement(string elementName, global::System.Xml.XmlReader reader)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Xml.XmlReader, bool>(OnDeserializeUnrecognizedElement);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, elementName, reader);
            }
            var fake = this.OnDeserializeUnrecognizedElementStringXmlReader;
            if (fake != null)
            {
                return fake(elementName, reader);
            }
            if (this.___callBase)
            {
                return base.OnDeserializeUnrecognizedElement(elementName, reader);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "OnDeserializeUnrecognizedElement");
        }

        /// <summary>
        /// Hook for OnRequiredPropertyNotFound. Its object result is returned as it is, so a null
        /// return is passed straight back to the caller.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> OnRequiredPropertyNotFoundString;        
        protected override object OnRequiredPropertyNotFound(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(OnRequiredPropertyNotFound);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, name);
            }
            var fake = this.OnRequiredPropertyNotFoundString;
            if (fake != null)
            {
                return fake(name);
            }
            if (this.___callBase)
            {
                return base.OnRequiredPropertyNotFound(name);
            }
            // The behavior is asked for a plain object, the declared return type here, not the
            // type of whichever property is named.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, object>(this, "OnRequiredPropertyNotFound");
        }

        /// <summary>
        /// Hook for PostDeserialize. When it is set, base.PostDeserialize does not run.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PostDeserialize01;        
        protected override void PostDeserialize()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(PostDeserialize);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.PostDeserialize01;
            if (fake != null)
            {
                fake();
                return;
            }
            if (this.___callBase)
            {
                base.PostDeserialize();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "PostDeserialize");
        }

        /// <summary>
        /// Hook for PreSerialize. It receives the caller's XmlWriter, so anything it writes goes
        /// into the caller's output.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> PreSerializeXmlWriter;        
        protected override void PreSerialize(global::System.Xml.XmlWriter writer)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter>(PreSerialize);
                // The observer gets the writer before any delegate or base code has written to it.
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, writer);
            }
            var fake = this.PreSerializeXmlWriter;
            if (fake != null)
            {
                fake(writer);
                return;
            }
            if (this.___callBase)
            {
                base.PreSerialize(writer);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "PreSerialize");
        }

        /// <summary>
        /// Hook for the protected Properties getter. When it is set, its collection is what
        /// base-class code reading Properties receives.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> PropertiesGet;        
        protected override global::System.Configuration.ConfigurationPropertyCollection Properties
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // As with ElementProperty, the getter is wrapped through
                    // StubRuntime.BindProperty using the name Properties and the type
                    // ConfigurationPropertyCollection.
                    var enterDelegate = (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>), this, typeof(global::System.Configuration.ConfigurationElement), "Properties", true, typeof(global::System.Configuration.ConfigurationPropertyCollection));
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
                }
                var fake = this.PropertiesGet;
                if (fake != null)
                {
                    return fake();
                }
                if (this.___callBase)
                {
                    return base.Properties;
                }
                // The fallback names the accessor get_Properties and asks for a
                // ConfigurationPropertyCollection result.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, global::System.Configuration.ConfigurationPropertyCollection>(this, "get_Properties");
            }
        }

        /// <summary>
        /// Hook for Reset. It receives the parentElement reference exactly as passed, null
        /// included.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> ResetConfigurationElement;        
        protected override void Reset(global::System.Configuration.ConfigurationElement parentElement)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement>(Reset);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, parentElement);
            }
            var fake = this.ResetConfigurationElement;
            if (fake != null)
            {
                fake(parentElement);
                return;
            }
            if (this.___callBase)
            {
                base.Reset(parentElement);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "Reset");
        }

        /// <summary>
        /// Hook for ResetModified. When it is set, base.ResetModified does not run, even with
        /// CallBase true.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ResetModified01;        
        protected override void ResetModified()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(ResetModified);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.ResetModified01;
            if (fake != null)
            {
                fake();
                return;
            }
            if (this.___callBase)
            {
                base.ResetModified();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "ResetModified");
        }

        /// <summary>
        /// Hook for SerializeElement. It receives the writer and the serializeCollectionKey flag,
        /// and its bool is returned unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool> SerializeElementXmlWriterBoolean;        
        protected override bool SerializeElement(global::System.Xml.XmlWriter writer, bool serializeCollectionKey)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool>(SerializeElement);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, writer, serializeCollectionKey);
            }
            var fake = this.SerializeElementXmlWriterBoolean;
            if (fake != null)
            {
                // The delegate's bool goes straight back to the caller, skipping the base method.
                return fake(writer, serializeCollectionKey);
            }
            if (this.___callBase)
            {
                return base.SerializeElement(writer, serializeCollectionKey);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "SerializeElement");
        }

        /// <summary>
        /// Hook for SerializeToXmlElement. It receives the writer and elementName, and its bool is
        /// returned unchanged.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool> SerializeToXmlElementXmlWriterString;        
        protected override bool SerializeToXmlElement(global::System.Xml.XmlWriter writer, string elementName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool>(SerializeToXmlElement);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, writer, elementName);
            }
            var fake = this.SerializeToXmlElementXmlWriterString;
            if (fake != null)
            {
                return fake(writer, elementName);
            }
            if (this.___callBase)
            {
                return base.SerializeToXmlElement(writer, elementName);
            }
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<StubAuthenctiationClassElement, bool>(this, "SerializeToXmlElement");
        }

        /// <summary>
        /// Hook for SetReadOnly. When it is set, base.SetReadOnly is not called, even if CallBase
        /// is true.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetReadOnly01;        
        protected override void SetReadOnly()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(SetReadOnly);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate);
            }
            var fake = this.SetReadOnly01;
            if (fake != null)
            {
                fake();
                return;
            }
            if (this.___callBase)
            {
                base.SetReadOnly();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "SetReadOnly");
        }

        /// <summary>
        /// Hook for Unmerge. It receives sourceElement, parentElement and saveMode in the same
        /// order they are given to the observer.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;        
        protected override void Unmerge(global::System.Configuration.ConfigurationElement sourceElement, global::System.Configuration.ConfigurationElement parentElement, global::System.Configuration.ConfigurationSaveMode saveMode)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                var enterDelegate = new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode>(Unmerge);
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), enterDelegate, sourceElement, parentElement, saveMode);
            }
            var fake = this.UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
            if (fake != null)
            {
                // All three arguments are forwarded unchanged, including null elements.
                fake(sourceElement, parentElement, saveMode);
                return;
            }
            if (this.___callBase)
            {
                // Reached only when the hook is null and CallBase is true. The base method then
                // gets the same three arguments in the same order.
                base.Unmerge(sourceElement, parentElement, saveMode);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubAuthenctiationClassElement>(this, "Unmerge");
        }
    }
}
