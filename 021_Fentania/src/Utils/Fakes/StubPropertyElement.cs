/*
 * Stands in for PropertyElement in tests by overriding the ConfigurationElement members it exposes
 * and sending every call through one fixed chain. Each override first reports the call to the
 * observer that InstanceObserver resolves to, if any. It then runs the matching public delegate
 * field when a test has assigned one. Otherwise it runs the base implementation when CallBase is
 * true, and failing both it hands the call to InstanceBehavior, which supplies the return value or
 * the void outcome. The delegate fields, CallBase and the per-instance behavior and observer are
 * read fresh on every call, so a test may set them in any order, before or between calls. An
 * assigned delegate is checked before CallBase, so CallBase has no effect on a member whose
 * delegate is set.
 */
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;

namespace Fentania.Utils.Fakes
{
    /// <summary>Stub type of Fentania.Utils.PropertyElement </summary>
    [StubClass(typeof(global::Fentania.Utils.PropertyElement))]
    [DebuggerDisplay("Stub of PropertyElement")]
    [DebuggerNonUserCode]
    public class StubPropertyElement : global::Fentania.Utils.PropertyElement, IStub<global::Fentania.Utils.PropertyElement>, IStub, IStubObservable, IPartialStub
    {
        #region Behavior

        /// <summary>
        /// Defaults to false, so until a test sets CallBase, any member with no delegate assigned
        /// falls through to InstanceBehavior rather than to the base implementation.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Left null, InstanceBehavior resolves through StubBehaviors.GetValueOrCurrent to the
        /// current shared behavior; assigning a value gives this one stub its own behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Null unless a test sets it; InstanceObserver then resolves through
        /// StubObservers.GetValueOrCurrent, and when that also yields null every override skips its
        /// Enter notification.
        /// </summary>
        private IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance of the stub.</summary>
        public StubPropertyElement()
        {
            // Base constructors run before this body, so any override reached from a base
            // constructor sees CallBase false and every delegate field null, and is answered by
            // InstanceBehavior.
            InitializeStub();
        }

        private void InitializeStub()
        {
        }

        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            // Read on each stubbed call only after the delegate check, so changing it mid-test
            // takes effect on the very next call.
            get { return ___callBase; }
            // Setting true matters only for members whose delegate field is null; an assigned
            // delegate is chosen first regardless of this flag.
            set { ___callBase = value; }
        }

        #endregion

        #region ElementProperty

        /// <summary>Sets the stub of  ConfigurationElement.ElementProperty</summary>
        public FakesDelegates.Func<ConfigurationElementProperty> ElementPropertyGet;

        #endregion

        #region GetHashCode01

        /// <summary>Sets the stub of  ConfigurationElement.GetHashCode()</summary>
        public FakesDelegates.Func<int> GetHashCode01;

        #endregion

        #region GetTransformedAssemblyStringPath

        /// <summary>Sets the stub of  ConfigurationElement.GetTransformedAssemblyString(String assemblyName)</summary>
        public FakesDelegates.Func<string, string> GetTransformedAssemblyStringString;
        #endregion

        #region GetTransformedTypeStringPath

        /// <summary>Sets the stub of  ConfigurationElement.GetTransformedTypeString(String typeName)</summary>
        public FakesDelegates.Func<string, string> GetTransformedTypeStringString;
        #endregion

        #region Init01

        /// <summary>Sets the stub of  ConfigurationElement.Init()</summary>
        public FakesDelegates.Action Init01;

        #endregion

        #region InitializeDefault01

        /// <summary>Sets the stub of  ConfigurationElement.InitializeDefault()</summary>
        public FakesDelegates.Action InitializeDefault01;

        #endregion

        #region IsModified01

        /// <summary>Sets the stub of  ConfigurationElement.IsModified()</summary>
        public FakesDelegates.Func<bool> IsModified01;

        #endregion

        #region IsReadOnly01

        /// <summary>Sets the stub of  ConfigurationElement.IsReadOnly()</summary>
        public FakesDelegates.Func<bool> IsReadOnly01;

        #endregion

        #region ListErrorsErrorList

        /// <summary>Sets the stub of  ConfigurationElement.ListErrors(IList errorList)</summary>
        public FakesDelegates.Action<IList> ListErrorsIList;

        #endregion

        #region OnDeserializeUnrecognizedAttributeNameValue

        /// <summary>Sets the stub of  ConfigurationElement.OnDeserializeUnrecognizedAttribute(String name, String value)</summary>
        public FakesDelegates.Func<string, string, bool> OnDeserializeUnrecognizedAttributeStringString;
        #endregion

        #region OnDeserializeUnrecognizedElementElementNameReader

        /// <summary>Sets the stub of  ConfigurationElement.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)</summary>
        public FakesDelegates.Func<string, XmlReader, bool> OnDeserializeUnrecognizedElementStringXmlReader;
        #endregion

        #region OnRequiredPropertyNotFoundName

        /// <summary>Sets the stub of  ConfigurationElement.OnRequiredPropertyNotFound(String name)</summary>
        public FakesDelegates.Func<string, object> OnRequiredPropertyNotFoundString;
        #endregion

        #region PostDeserialize01

        /// <summary>Sets the stub of  ConfigurationElement.PostDeserialize()</summary>
        public FakesDelegates.Action PostDeserialize01;

        #endregion

        #region PreSerializeWriter

        /// <summary>Sets the stub of  ConfigurationElement.PreSerialize(XmlWriter writer)</summary>
        public FakesDelegates.Action<XmlWriter> PreSerializeXmlWriter;
        #endregion

        #region Properties

        /// <summary>Sets the stub of  ConfigurationElement.Properties</summary>
        public FakesDelegates.Func<ConfigurationPropertyCollection> PropertiesGet;

        #endregion

        #region ResetModified01

        /// <summary>Sets the stub of  ConfigurationElement.ResetModified()</summary>
        public FakesDelegates.Action ResetModified01;

        #endregion

        #region SerializeElementWriterBoolean

        /// <summary>Sets the stub of  ConfigurationElement.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)</summary>
        public FakesDelegates.Func<XmlWriter, bool, bool> SerializeElementXmlWriterBoolean;
        #endregion

        #region SerializeToXmlElementWriterElementName

        /// <summary>Sets the stub of  ConfigurationElement.SerializeToXmlElement(XmlWriter writer, String elementName)</summary>
        public FakesDelegates.Func<XmlWriter, string, bool> SerializeToXmlElementXmlWriterString;
        #endregion

        #region SetReadOnly01

        /// <summary>Sets the stub of  ConfigurationElement.SetReadOnly()</summary>
        public FakesDelegates.Action SetReadOnly01;

        #endregion

        #region UnmergeSourceElementParentElementSaveMode

        /// <summary>Sets the stub of  ConfigurationElement.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)</summary>
        public FakesDelegates.Action<ConfigurationElement, ConfigurationElement, ConfigurationSaveMode> UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
        #endregion

        #region ResetReset

        /// <summary>Sets the stub of  ConfigurationElement.Reset(ConfigurationElement parentElement)</summary>
        public FakesDelegates.Action<ConfigurationElement> ResetConfigurationElement;
        #endregion

        #region Equals

        /// <summary>Sets the stub of  ConfigurationElement.Equals(Object compareTo)</summary>
        public FakesDelegates.Func<object, bool> EqualsObject;
        #endregion

        #region DeserializeElement

        /// <summary>Sets the stub of  ConfigurationElement.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)</summary>
        public FakesDelegates.Action<XmlReader, bool> DeserializeElementXmlReaderBoolean;
        #endregion


        #region DeserializeElement

        /// <summary>Stubs the  ConfigurationElement.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)</summary>
        protected override void DeserializeElement(global::System.Xml.XmlReader reader, bool serializeCollectionKey)
        {
            // Read through IStubObservable, which the public InstanceObserver property implements,
            // so it yields the per-instance observer or the fallback from StubObservers.
            var observer = ((IStubObservable)this).InstanceObserver;
            // The observer is told of the call and its arguments before any handler runs, so the
            // call is recorded even if the delegate, base or behavior then throws.
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action<global::System.Xml.XmlReader, bool>)DeserializeElement, reader, serializeCollectionKey);
            // Copying the field into a local makes the null check and the invocation use the same
            // delegate, even if another thread clears or replaces the field in between.
            FakesDelegates.Action<global::System.Xml.XmlReader, bool> deserializeElementXmlReaderBoolean = DeserializeElementXmlReaderBoolean;
            if (deserializeElementXmlReaderBoolean != null)
            {
                deserializeElementXmlReaderBoolean(reader, serializeCollectionKey);
                // Returning right after the delegate keeps the base and InstanceBehavior from also
                // running, so at most one of the three handlers serves each call.
                return ;
            }
            if (CallBase)
            {
                // The base implementation receives the reader and the serializeCollectionKey flag
                // exactly as the caller passed them.
                base.DeserializeElement(reader, serializeCollectionKey);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "DeserializeElement");
        }
        #endregion

        #region ElementProperty

        /// <summary>Stubs the  ConfigurationElement.ElementProperty</summary>
        protected override global::System.Configuration.ConfigurationElementProperty ElementProperty { get {
            var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // A property getter cannot be converted to a delegate as a method group.
                    // StubRuntime.BindProperty therefore builds a Func bound to this stub's
                    // ElementProperty getter on ConfigurationElement, giving the observer a
                    // delegate like the ones the methods pass.
                    var getter = (FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>), this, typeof(global::System.Configuration.ConfigurationElement), "ElementProperty", true, typeof(global::System.Configuration.ConfigurationElementProperty));
                    // Unlike the method overrides, no arguments follow the delegate here, because
                    // a getter takes none.
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), getter);
                }
            FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> elementPropertyGet = ElementPropertyGet;
            if (elementPropertyGet != null)
            {
                // A test-supplied getter replaces the value entirely; base.ElementProperty is not
                // read on this path.
                return elementPropertyGet();
            }
            if (CallBase)
            {
                return base.ElementProperty;
            }
            // The name passed is get_ElementProperty, the CLR name of the property's getter, so
            // the behavior sees the accessor name rather than the bare property name.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, global::System.Configuration.ConfigurationElementProperty>(this, "get_ElementProperty");
        } }

        #endregion

        #region Equals

        /// <summary>Stubs the  ConfigurationElement.Equals(Object compareTo)</summary>
        public override bool Equals(object compareTo)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            // The cast to Func<object, bool> selects the one-argument instance Equals, which is
            // this override, not the static two-argument object.Equals.
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<object, bool>)Equals, compareTo);
            FakesDelegates.Func<object, bool> equalsObject = EqualsObject;
            if (equalsObject != null)
            {
                // An assigned EqualsObject decides equality for every caller, including
                // collections that compare this stub with other objects.
                return equalsObject(compareTo);
            }
            if (CallBase)
            {
                return base.Equals(compareTo);
            }
            // With neither delegate nor CallBase, the behavior picks the bool. For example, a
            // behavior returning a fixed value makes this stub compare alike against every object.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "Equals");
        }
        #endregion

        #region GetHashCode

        /// <summary>Stubs the  ConfigurationElement.GetHashCode()</summary>
        public override int GetHashCode()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<int>)GetHashCode);
            FakesDelegates.Func<int> getHashCode01 = GetHashCode01;
            if (getHashCode01 != null)
            {
                // Hash-based collections need equal objects to share a hash code, so GetHashCode01
                // and EqualsObject are best stubbed together, or CallBase used for both.
                return getHashCode01();
            }
            if (CallBase)
            {
                return base.GetHashCode();
            }
            // The int comes from the behavior under the member name GetHashCode; if the behavior
            // returns one fixed number, every such stub shares that hash code.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, int>(this, "GetHashCode");
        }
        #endregion

        #region GetTransformedAssemblyStringPath

        /// <summary>Stubs the  ConfigurationElement.GetTransformedAssemblyString(String assemblyName)</summary>
        protected override string GetTransformedAssemblyString(string assemblyName)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<string, string>)GetTransformedAssemblyString, assemblyName);
            FakesDelegates.Func<string, string> getTransformedAssemblyStringString = GetTransformedAssemblyStringString;
            if (getTransformedAssemblyStringString != null)
            {
                // The delegate gets assemblyName exactly as passed, null included, and its result,
                // null included, goes straight back to the caller.
                return getTransformedAssemblyStringString(assemblyName);
            }
            if (CallBase)
            {
                // With CallBase the base transformation runs instead; the stub itself never alters
                // the name on any path.
                return base.GetTransformedAssemblyString(assemblyName);
            }
            // When neither a delegate nor CallBase applies, the string is whatever
            // InstanceBehavior returns for GetTransformedAssemblyString.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, string>(this, "GetTransformedAssemblyString");
        }
        #endregion

        #region GetTransformedTypeStringPath

        /// <summary>Stubs the  ConfigurationElement.GetTransformedTypeString(String typeName)</summary>
        protected override string GetTransformedTypeString(string typeName)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<string, string>)GetTransformedTypeString, typeName);
            FakesDelegates.Func<string, string> getTransformedTypeStringString = GetTransformedTypeStringString;
            if (getTransformedTypeStringString != null)
            {
                // This uses the same order as GetTransformedAssemblyString but its own delegate
                // field, so stubbing one transform leaves the other on CallBase or
                // InstanceBehavior.
                return getTransformedTypeStringString(typeName);
            }
            if (CallBase)
            {
                return base.GetTransformedTypeString(typeName);
            }
            // This is keyed by the member name GetTransformedTypeString, so the behavior can tell
            // it apart from the assembly-name transform.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, string>(this, "GetTransformedTypeString");
        }
        #endregion

        #region Init

        /// <summary>Stubs the  ConfigurationElement.Init()</summary>
        protected override void Init()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action)Init);
            FakesDelegates.Action init01 = Init01;
            if (init01 != null)
            {
                // Init01 fully replaces initialization: with it set, base.Init is not called even
                // when CallBase is true, so any setup the base performs is skipped.
                init01();
                return ;
            }
            if (CallBase)
            {
                // Base initialization runs only when no Init01 is set and CallBase is true;
                // otherwise only the void behavior outcome follows.
                base.Init();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "Init");
        }
        #endregion

        #region InitializeDefault

        /// <summary>Stubs the  ConfigurationElement.InitializeDefault()</summary>
        protected override void InitializeDefault()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action)InitializeDefault);
            FakesDelegates.Action initializeDefault01 = InitializeDefault01;
            if (initializeDefault01 != null)
            {
                // As with Init, an assigned InitializeDefault01 means the base default
                // initialization never runs, whatever CallBase says.
                initializeDefault01();
                return ;
            }
            if (CallBase)
            {
                // Void members end in VoidResult rather than Result when unhandled, because there
                // is no value for the behavior to supply.
                base.InitializeDefault();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "InitializeDefault");
        }
        #endregion

        #region InstanceBehavior

        /// <summary>Gets or sets the instance behavior.</summary>
        public IStubBehavior InstanceBehavior
        {
            // GetValueOrCurrent returns the stored behavior when it is not null and otherwise the
            // current shared behavior, so setting the field back to null re-attaches the stub to
            // that fallback.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }
            // Null is accepted here; it simply restores the fallback described on the getter.
            set { ___instanceBehavior = value; }
        }
        /// <summary>Gets or sets the instance observer.</summary>
        public IStubObserver InstanceObserver
        {
            // This is resolved the same way as InstanceBehavior but through StubObservers; each
            // override reads it once per call and skips notification when it comes back null.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }
            set { ___instanceObserver = value; }
        }
        #endregion

        #region IsModified

        /// <summary>Stubs the  ConfigurationElement.IsModified()</summary>
        protected override bool IsModified()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<bool>)IsModified);
            FakesDelegates.Func<bool> isModified01 = IsModified01;
            if (isModified01 != null)
            {
                // The delegate's bool is returned unchanged; only with CallBase is the base's own
                // modification tracking asked instead.
                return isModified01();
            }
            if (CallBase)
            {
                return base.IsModified();
            }
            // If the behavior supplies the answer, the stub reports whatever that behavior yields
            // for IsModified, independent of any real state change.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "IsModified");
        }
        #endregion

        #region IsReadOnly

        /// <summary>Stubs the  ConfigurationElement.IsReadOnly()</summary>
        public override bool IsReadOnly()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<bool>)IsReadOnly);
            // IsReadOnly is public while most stubbed members are protected. Every delegate field
            // is public, so a test can steer protected members it cannot call directly.
            FakesDelegates.Func<bool> isReadOnly01 = IsReadOnly01;
            if (isReadOnly01 != null)
            {
                return isReadOnly01();
            }
            if (CallBase)
            {
                // The base answer reflects the base's own read-only state, which a stubbed
                // SetReadOnly01 never changes.
                return base.IsReadOnly();
            }
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "IsReadOnly");
        }
        #endregion

        #region ListErrors

        /// <summary>Stubs the  ConfigurationElement.ListErrors(IList errorList)</summary>
        protected override void ListErrors(global::System.Collections.IList errorList)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action<global::System.Collections.IList>)ListErrors, errorList);
            FakesDelegates.Action<global::System.Collections.IList> listErrorsIList = ListErrorsIList;
            if (listErrorsIList != null)
            {
                // The delegate receives the caller's own errorList instance, so anything it adds
                // is visible to the caller; the stub adds nothing itself.
                listErrorsIList(errorList);
                return ;
            }
            if (CallBase)
            {
                // With CallBase, the same list is handed to the base, which may append to it.
                base.ListErrors(errorList);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "ListErrors");
        }
        #endregion

        #region OnDeserializeUnrecognizedAttribute

        /// <summary>Stubs the  ConfigurationElement.OnDeserializeUnrecognizedAttribute(String name, String value)</summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<string, string, bool>)OnDeserializeUnrecognizedAttribute, name, value);
            FakesDelegates.Func<string, string, bool> onDeserializeUnrecognizedAttributeStringString = OnDeserializeUnrecognizedAttributeStringString;
            if (onDeserializeUnrecognizedAttributeStringString != null)
            {
                // The delegate's bool goes back to the deserializer unchanged. In
                // System.Configuration, true marks the attribute as handled and false leaves it
                // treated as unrecognized.
                return onDeserializeUnrecognizedAttributeStringString(name, value);
            }
            if (CallBase)
            {
                return base.OnDeserializeUnrecognizedAttribute(name, value);
            }
            // With neither delegate nor CallBase, InstanceBehavior alone decides whether the
            // unrecognized attribute counts as handled.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "OnDeserializeUnrecognizedAttribute");
        }
        #endregion

        #region OnDeserializeUnrecognizedElement

        /// <summary>Stubs the  ConfigurationElement.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)</summary>
        protected override bool OnDeserializeUnrecognizedElement(string elementName, global::System.Xml.XmlReader reader)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<string, global::System.Xml.XmlReader, bool>)OnDeserializeUnrecognizedElement, elementName, reader);
            FakesDelegates.Func<string, global::System.Xml.XmlReader, bool> onDeserializeUnrecognizedElementStringXmlReader = OnDeserializeUnrecognizedElementStringXmlReader;
            if (onDeserializeUnrecognizedElementStringXmlReader != null)
            {
                // The stub neither reads from nor moves the reader, so whatever the delegate or
                // the base consumes from it is all that is consumed.
                return onDeserializeUnrecognizedElementStringXmlReader(elementName, reader);
            }
            if (CallBase)
            {
                return base.OnDeserializeUnrecognizedElement(elementName, reader);
            }
            // The behavior's bool, keyed as OnDeserializeUnrecognizedElement, decides whether the
            // element counts as handled when nothing else is set.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "OnDeserializeUnrecognizedElement");
        }
        #endregion

        #region OnRequiredPropertyNotFound

        /// <summary>Stubs the  ConfigurationElement.OnRequiredPropertyNotFound(String name)</summary>
        protected override object OnRequiredPropertyNotFound(string name)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<string, object>)OnRequiredPropertyNotFound, name);
            FakesDelegates.Func<string, object> onRequiredPropertyNotFoundString = OnRequiredPropertyNotFoundString;
            if (onRequiredPropertyNotFoundString != null)
            {
                // The returned object, null included, goes back as is; the stub does no conversion
                // to the missing property's type.
                return onRequiredPropertyNotFoundString(name);
            }
            if (CallBase)
            {
                return base.OnRequiredPropertyNotFound(name);
            }
            // Result<StubPropertyElement, object> lets the behavior supply the value used for a
            // required property that was not found.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, object>(this, "OnRequiredPropertyNotFound");
        }
        #endregion

        #region PostDeserialize

        /// <summary>Stubs the  ConfigurationElement.PostDeserialize()</summary>
        protected override void PostDeserialize()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action)PostDeserialize);
            FakesDelegates.Action postDeserialize01 = PostDeserialize01;
            if (postDeserialize01 != null)
            {
                // A set PostDeserialize01 replaces the base step entirely, so whatever the base
                // does after reading does not run.
                postDeserialize01();
                return ;
            }
            if (CallBase)
            {
                base.PostDeserialize();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "PostDeserialize");
        }
        #endregion

        #region PreSerialize

        /// <summary>Stubs the  ConfigurationElement.PreSerialize(XmlWriter writer)</summary>
        protected override void PreSerialize(global::System.Xml.XmlWriter writer)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action<global::System.Xml.XmlWriter>)PreSerialize, writer);
            FakesDelegates.Action<global::System.Xml.XmlWriter> preSerializeXmlWriter = PreSerializeXmlWriter;
            if (preSerializeXmlWriter != null)
            {
                // The writer is passed through untouched; the delegate may write to it or ignore
                // it, and the stub writes nothing itself.
                preSerializeXmlWriter(writer);
                return ;
            }
            if (CallBase)
            {
                // Only on this path does the base get to write its pre-serialization content into
                // the writer.
                base.PreSerialize(writer);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "PreSerialize");
        }
        #endregion

        #region Properties

        /// <summary>Stubs the  ConfigurationElement.Properties</summary>
        protected override global::System.Configuration.ConfigurationPropertyCollection Properties { get {
            var observer = ((IStubObservable)this).InstanceObserver;
                if (observer != null)
                {
                    // This builds the same kind of getter binding as ElementProperty, naming
                    // Properties and ConfigurationPropertyCollection, so the observer records a
                    // call to the Properties getter.
                    var getter = (FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>)StubRuntime.BindProperty(typeof(FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>), this, typeof(global::System.Configuration.ConfigurationElement), "Properties", true, typeof(global::System.Configuration.ConfigurationPropertyCollection));
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), getter);
                }
            FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> propertiesGet = PropertiesGet;
            if (propertiesGet != null)
            {
                // A collection returned from PropertiesGet replaces the base collection rather
                // than adding to it.
                return propertiesGet();
            }
            if (CallBase)
            {
                return base.Properties;
            }
            // This is keyed as get_Properties, the getter's CLR name, matching how ElementProperty
            // is keyed.
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, global::System.Configuration.ConfigurationPropertyCollection>(this, "get_Properties");
        } }

        #endregion

        #region Reset

        /// <summary>Stubs the  ConfigurationElement.Reset(ConfigurationElement parentElement)</summary>
        protected override void Reset(global::System.Configuration.ConfigurationElement parentElement)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action<global::System.Configuration.ConfigurationElement>)Reset, parentElement);
            FakesDelegates.Action<global::System.Configuration.ConfigurationElement> resetConfigurationElement = ResetConfigurationElement;
            if (resetConfigurationElement != null)
            {
                // parentElement, null included, is passed unchanged to whichever handler runs; the
                // stub never inspects it.
                resetConfigurationElement(parentElement);
                return ;
            }
            if (CallBase)
            {
                base.Reset(parentElement);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "Reset");
        }
        #endregion

        #region ResetModified

        /// <summary>Stubs the  ConfigurationElement.ResetModified()</summary>
        protected override void ResetModified()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action)ResetModified);
            FakesDelegates.Action resetModified01 = ResetModified01;
            if (resetModified01 != null)
            {
                // An assigned ResetModified01 means the base modification state is left as it was,
                // so a base-backed IsModified keeps reporting the earlier value.
                resetModified01();
                return ;
            }
            if (CallBase)
            {
                base.ResetModified();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "ResetModified");
        }
        #endregion

        #region SerializeElement

        /// <summary>Stubs the  ConfigurationElement.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)</summary>
        protected override bool SerializeElement(global::System.Xml.XmlWriter writer, bool serializeCollectionKey)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool>)SerializeElement, writer, serializeCollectionKey);
            FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool> serializeElementXmlWriterBoolean = SerializeElementXmlWriterBoolean;
            if (serializeElementXmlWriterBoolean != null)
            {
                // The delegate's bool is returned as the serialization result; the stub writes
                // nothing to the writer on any path.
                return serializeElementXmlWriterBoolean(writer, serializeCollectionKey);
            }
            if (CallBase)
            {
                // With CallBase, the base writes through the same writer with the same
                // serializeCollectionKey flag.
                return base.SerializeElement(writer, serializeCollectionKey);
            }
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "SerializeElement");
        }
        #endregion

        #region SerializeToXmlElement

        /// <summary>Stubs the  ConfigurationElement.SerializeToXmlElement(XmlWriter writer, String elementName)</summary>
        protected override bool SerializeToXmlElement(global::System.Xml.XmlWriter writer, string elementName)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool>)SerializeToXmlElement, writer, elementName);
            FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool> serializeToXmlElementXmlWriterString = SerializeToXmlElementXmlWriterString;
            if (serializeToXmlElementXmlWriterString != null)
            {
                // Both the writer and elementName reach the delegate as passed, and its bool is
                // the caller's result.
                return serializeToXmlElementXmlWriterString(writer, elementName);
            }
            if (CallBase)
            {
                // The base serialization runs only without a delegate and with CallBase, using the
                // caller's writer and element name.
                return base.SerializeToXmlElement(writer, elementName);
            }
            return ((IStub)this).InstanceBehavior.Result<StubPropertyElement, bool>(this, "SerializeToXmlElement");
        }
        #endregion

        #region SetReadOnly

        /// <summary>Stubs the  ConfigurationElement.SetReadOnly()</summary>
        protected override void SetReadOnly()
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action)SetReadOnly);
            FakesDelegates.Action setReadOnly01 = SetReadOnly01;
            if (setReadOnly01 != null)
            {
                // With SetReadOnly01 set, the base never switches the element to read-only, so
                // IsReadOnly reports whatever its own delegate, base or behavior gives.
                setReadOnly01();
                return ;
            }
            if (CallBase)
            {
                base.SetReadOnly();
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "SetReadOnly");
        }
        #endregion

        #region Unmerge

        /// <summary>Stubs the  ConfigurationElement.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)</summary>
        protected override void Unmerge(global::System.Configuration.ConfigurationElement sourceElement, global::System.Configuration.ConfigurationElement parentElement, global::System.Configuration.ConfigurationSaveMode saveMode)
        {
            var observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode>)Unmerge, sourceElement, parentElement, saveMode);
            FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> unmergeConfigurationElementConfigurationElementConfigurationSaveMode = UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
            if (unmergeConfigurationElementConfigurationElementConfigurationSaveMode != null)
            {
                // All three arguments reach the delegate in their declared order. The stub itself
                // merges nothing, so with no delegate and no CallBase only the behavior's void
                // outcome follows.
                unmergeConfigurationElementConfigurationElementConfigurationSaveMode(sourceElement, parentElement, saveMode);
                return ;
            }
            if (CallBase)
            {
                // CallBase hands sourceElement, parentElement and saveMode to the inherited
                // unmerge unchanged.
                base.Unmerge(sourceElement, parentElement, saveMode);
                return ;
            }
            ((IStub)this).InstanceBehavior.VoidResult<StubPropertyElement>(this, "Unmerge");
        }
        #endregion

    }
}
