#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Utils.PropertiesCollection
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Utils.PropertiesCollection))]
    [global::System.Diagnostics.DebuggerDisplay("Stub of PropertiesCollection")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    public class StubPropertiesCollection : global::Fentania.Utils.PropertiesCollection, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.Utils.PropertiesCollection>, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, global::Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub{
        /// <summary>
        /// A new instance starts with CallBase false, no per-instance behavior or observer, and
        /// every delegate field null. Until a test configures it, each override therefore skips the
        /// delegate and base steps and ends in the InstanceBehavior call. This body runs only after
        /// the PropertiesCollection constructor chain has finished, because base constructors
        /// execute first in C#.
        /// </summary>
        public StubPropertiesCollection()
        {
            InitializeStub();
        }
        /// <summary>
        /// Backing field for CallBase, read directly by every override rather than through the
        /// property. When it is true, a member whose delegate field is null runs the base
        /// implementation instead of asking the behavior. It starts false.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Per-instance behavior, null by default. While it is null, InstanceBehavior resolves to
        /// the shared current behavior each time it is read, so a later change to that shared
        /// setting still reaches this instance.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Per-instance observer, null by default. While it is null, InstanceObserver falls back to
        /// the shared current observer at every call, so an observer installed globally after
        /// construction still sees this instance's calls unless this field is set.
        /// </summary>
        private global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        /// <summary>
        /// Switches the instance into partial mode, but only for members whose delegate is null,
        /// because a set delegate is checked first and wins regardless of this flag. Example: with
        /// CallBase true and IsReadOnly01 null, IsReadOnly() returns base.IsReadOnly(). Setting
        /// IsReadOnly01 = () =&gt; true then makes it return true even though CallBase is still
        /// true.
        /// </summary>
        public bool CallBase
        {
            get
            {
                return ___callBase;
            }
            set
            {
                ___callBase = value;
            }
        }
        /// <summary>
        /// Getter for the collection kind. Example: with CollectionTypeGet = () =&gt;
        /// ConfigurationElementCollectionType.BasicMap, the getter returns BasicMap and base is
        /// never reached, whatever CallBase says. With CollectionTypeGet null and CallBase true, it
        /// returns base.CollectionType. With both unset, it returns whatever the behavior produces.
        /// </summary>
        public override global::System.Configuration.ConfigurationElementCollectionType CollectionType
        {
            get
            {
                // The observer is fetched once through the interface and kept in a local, so the
                // null check and the Enter call see the same object. A property getter has no
                // method group to hand over. Instead, StubRuntime.BindProperty builds a delegate
                // for the CollectionType getter declared on ConfigurationElementCollection, and
                // its result is cast through object to the typed Func that Enter records.
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementCollectionType>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementCollectionType>), this, typeof(global::System.Configuration.ConfigurationElementCollection), "CollectionType", true, typeof(global::System.Configuration.ConfigurationElementCollectionType)));
                // Copying the field into a local guarantees that the delegate which passed the
                // null check is the one invoked. This holds even if another thread clears or
                // replaces CollectionTypeGet between the two steps.
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementCollectionType> func = CollectionTypeGet;
                if (func != null)
                    return func();
                // Reached only when no delegate is set. CallBase then decides between the real
                // getter and the behavior.
                if (___callBase)
                    return base.CollectionType;
                // Last resort. The behavior receives this instance and the accessor name
                // get_CollectionType and must yield a ConfigurationElementCollectionType. Whatever
                // it returns or throws becomes the getter's outcome.
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, global::System.Configuration.ConfigurationElementCollectionType>(this, "get_CollectionType");
            }
        }
        /// <summary>
        /// Assigning null here does not leave the instance without a behavior. The getter then
        /// resolves to the shared current behavior again.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Resolved on every read rather than cached. Each fallback call in the overrides
                // therefore uses whichever behavior is in effect at that moment, including one
                // changed in the middle of a test.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }
        /// <summary>
        /// An observer assigned here is told about every call before the call is dispatched. That
        /// includes calls later served by a delegate, by base or by the behavior, so the recorded
        /// calls do not depend on how each member is configured.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Resolved per read, like InstanceBehavior. Each override reads it exactly once,
                // at entry, and uses that value for the rest of the call.
                return global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
        /// <summary>
        /// Protected, so a test reaches this getter only through base-class code that reads
        /// ElementName. The public ElementNameGet delegate lets the test choose the returned name.
        /// With ElementNameGet null and CallBase false, the behavior is asked for get_ElementName
        /// and its string is returned as is, including null.
        /// </summary>
        protected override string ElementName
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string>), this, typeof(global::System.Configuration.ConfigurationElementCollection), "ElementName", true, typeof(string)));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> func = ElementNameGet;
                if (func != null)
                    return func();
                if (___callBase)
                    return base.ElementName;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, string>(this, "get_ElementName");
            }
        }
        /// <summary>
        /// Follows the same order as the other getters. The one difference is that Enter and
        /// BindProperty are told the member is declared on ConfigurationElement rather than
        /// ConfigurationElementCollection. With ElementPropertyGet set, the returned
        /// ConfigurationElementProperty replaces the base value entirely.
        /// </summary>
        protected override global::System.Configuration.ConfigurationElementProperty ElementProperty
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty>), this, typeof(global::System.Configuration.ConfigurationElement), "ElementProperty", true, typeof(global::System.Configuration.ConfigurationElementProperty)));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> func = ElementPropertyGet;
                if (func != null)
                    return func();
                if (___callBase)
                    return base.ElementProperty;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, global::System.Configuration.ConfigurationElementProperty>(this, "get_ElementProperty");
            }
        }
        /// <summary>
        /// Supplies the ConfigurationPropertyCollection. When PropertiesGet is set, the collection
        /// it returns replaces whatever base would provide, so configuration code that reads
        /// Properties on this object sees only the delegate's collection. With CallBase true and
        /// PropertiesGet null, base.Properties is used. With neither, the behavior answers
        /// get_Properties.
        /// </summary>
        protected override global::System.Configuration.ConfigurationPropertyCollection Properties
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElement), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection>), this, typeof(global::System.Configuration.ConfigurationElement), "Properties", true, typeof(global::System.Configuration.ConfigurationPropertyCollection)));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> func = PropertiesGet;
                if (func != null)
                    return func();
                if (___callBase)
                    return base.Properties;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, global::System.Configuration.ConfigurationPropertyCollection>(this, "get_Properties");
            }
        }
        /// <summary>
        /// Example: ThrowOnDuplicateGet = () =&gt; false makes the getter return false whatever
        /// CallBase is set to. With no delegate and CallBase false, the result is the bool that the
        /// behavior gives for get_ThrowOnDuplicate, which need not match base.
        /// </summary>
        protected override bool ThrowOnDuplicate
        {
            get
            {
                global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (observer != null)
                    observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), (global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(object)global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::System.Configuration.ConfigurationElementCollection), "ThrowOnDuplicate", true, typeof(bool)));
                global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = ThrowOnDuplicateGet;
                if (func != null)
                    return func();
                if (___callBase)
                    return base.ThrowOnDuplicate;
                return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "get_ThrowOnDuplicate");
            }
        }
        /// <summary>
        /// Void form of the dispatch. After the delegate runs, or after base.BaseAdd returns, the
        /// method returns at once, so VoidResult is reached only when BaseAddConfigurationElement
        /// is null and CallBase is false. The element reaches the observer, the delegate and base
        /// unchanged, including null.
        /// </summary>
        protected override void BaseAdd(global::System.Configuration.ConfigurationElement element)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // Unlike the property getters, methods pass Enter a delegate made from this
                // object's own BaseAdd plus the call's arguments. Because the method is virtual,
                // that delegate points at the most-derived override on this object, not at the
                // base version.
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement>(this.BaseAdd), element);
            }
            // The return right after the delegate call keeps base.BaseAdd and VoidResult from also
            // running. Without it, the element would be handled by the test's delegate and then
            // again further down.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> action = BaseAddConfigurationElement;
            if (action != null)
            {
                action(element);
                return;
            }
            // With CallBase true the real add runs. The early return then prevents the behavior's
            // VoidResult from being invoked afterwards as well.
            if (___callBase)
            {
                base.BaseAdd(element);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "BaseAdd");
        }
        /// <summary>
        /// Overload that takes a position. It has its own delegate,
        /// BaseAddInt32ConfigurationElement, so setting only the one-argument delegate does not
        /// intercept it. Example: BaseAdd(2, e) with only BaseAddConfigurationElement set and
        /// CallBase true goes to base.BaseAdd(2, e). Both overloads report the same name, BaseAdd,
        /// to VoidResult.
        /// </summary>
        protected override void BaseAdd(int index, global::System.Configuration.ConfigurationElement element)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate type Action<int, ConfigurationElement> picks this two-argument
                // overload from the BaseAdd method group. The arguments are recorded in the order
                // index, then element.
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::System.Configuration.ConfigurationElement>(this.BaseAdd), index, element);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::System.Configuration.ConfigurationElement> action = BaseAddInt32ConfigurationElement;
            if (action != null)
            {
                action(index, element);
                return;
            }
            if (___callBase)
            {
                base.BaseAdd(index, element);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "BaseAdd");
        }
        /// <summary>
        /// Factory for new collection items. Here Enter is given PropertiesCollection as the
        /// declaring type, because base.CreateNewElement() can only compile against
        /// PropertiesCollection's own implementation of this member. With CreateNewElement01 null
        /// and CallBase true, the new element therefore comes from that implementation.
        /// </summary>
        protected override global::System.Configuration.ConfigurationElement CreateNewElement()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                // The delegate type Func<ConfigurationElement> selects the parameterless overload,
                // and no arguments follow it.
                observer.Enter(typeof(global::Fentania.Utils.PropertiesCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement>(this.CreateNewElement));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement> func = CreateNewElement01;
            if (func != null)
                return func();
            if (___callBase)
                return base.CreateNewElement();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, global::System.Configuration.ConfigurationElement>(this, "CreateNewElement");
        }
        /// <summary>
        /// Overload that takes an element name. It has its own delegate, CreateNewElementString,
        /// and forwards elementName unchanged to the observer, the delegate and base. Example: with
        /// only CreateNewElement01 set and CallBase false, CreateNewElement("x") still ends in the
        /// behavior.
        /// </summary>
        protected override global::System.Configuration.ConfigurationElement CreateNewElement(string elementName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Configuration.ConfigurationElement>(this.CreateNewElement), elementName);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Configuration.ConfigurationElement> func = CreateNewElementString;
            if (func != null)
                return func(elementName);
            if (___callBase)
                return base.CreateNewElement(elementName);
            // Both CreateNewElement overloads pass the same name to the behavior. A behavior that
            // decides by that string alone cannot tell which overload was called.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, global::System.Configuration.ConfigurationElement>(this, "CreateNewElement");
        }
        /// <summary>
        /// Receives the XmlReader already positioned by the caller. When a delegate or the behavior
        /// handles the call, nothing in this method reads from the reader, so how far it is
        /// consumed depends entirely on the delegate, or on base when CallBase is true.
        /// </summary>
        protected override void DeserializeElement(global::System.Xml.XmlReader reader, bool serializeCollectionKey)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, bool>(this.DeserializeElement), reader, serializeCollectionKey);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, bool> action = DeserializeElementXmlReaderBoolean;
            if (action != null)
            {
                action(reader, serializeCollectionKey);
                return;
            }
            if (___callBase)
            {
                base.DeserializeElement(reader, serializeCollectionKey);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "DeserializeElement");
        }
        /// <summary>
        /// Equality goes through the same dispatch as every other member. With EqualsObject null
        /// and CallBase false, stub.Equals(stub) returns whatever bool the behavior gives for
        /// Equals, which need not be true. Setting CallBase restores the base comparison for this
        /// member and every other one that has no delegate.
        /// </summary>
        public override bool Equals(object compareTo)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(this.Equals), compareTo);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> func = EqualsObject;
            if (func != null)
                return func(compareTo);
            // Reached only without an EqualsObject delegate. Base equality then applies to
            // compareTo, null included.
            if (___callBase)
                return base.Equals(compareTo);
            // The behavior is asked under the plain name Equals, with no record of which object
            // was compared.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "Equals");
        }
        /// <summary>
        /// Key the collection uses to identify an element. PropertiesCollection is the reported
        /// declaring type, so base.GetElementKey is its own implementation. Example:
        /// GetElementKeyConfigurationElement = e =&gt; "k" gives every element the same key, which
        /// changes how base-class code that compares keys treats later adds.
        /// </summary>
        protected override object GetElementKey(global::System.Configuration.ConfigurationElement element)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::Fentania.Utils.PropertiesCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, object>(this.GetElementKey), element);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, object> func = GetElementKeyConfigurationElement;
            if (func != null)
                return func(element);
            if (___callBase)
                return base.GetElementKey(element);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, object>(this, "GetElementKey");
        }
        /// <summary>
        /// Paired with Equals. To keep equal objects hashing alike, for example when the stub is a
        /// dictionary key, set GetHashCode01 and EqualsObject consistently, or set CallBase so that
        /// both come from base.
        /// </summary>
        public override int GetHashCode()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.GetHashCode));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> func = GetHashCode01;
            if (func != null)
                return func();
            if (___callBase)
                return base.GetHashCode();
            // Without a delegate or CallBase, the hash is the int the behavior returns. That value
            // is not necessarily the same on every call.
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, int>(this, "GetHashCode");
        }
        /// <summary>
        /// Maps an assembly name to the string used in its place. The delegate gets assemblyName
        /// unchanged. Example: GetTransformedAssemblyStringString = s =&gt; s returns the input as
        /// given, while CallBase true with no delegate applies the base transform.
        /// </summary>
        protected override string GetTransformedAssemblyString(string assemblyName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(this.GetTransformedAssemblyString), assemblyName);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> func = GetTransformedAssemblyStringString;
            if (func != null)
                return func(assemblyName);
            if (___callBase)
                return base.GetTransformedAssemblyString(assemblyName);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, string>(this, "GetTransformedAssemblyString");
        }
        /// <summary>
        /// Same shape as the assembly variant, but for type names, with its own delegate field.
        /// Setting one of the two delegates does not affect the other.
        /// </summary>
        protected override string GetTransformedTypeString(string typeName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(this.GetTransformedTypeString), typeName);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> func = GetTransformedTypeStringString;
            if (func != null)
                return func(typeName);
            if (___callBase)
                return base.GetTransformedTypeString(typeName);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, string>(this, "GetTransformedTypeString");
        }
        /// <summary>
        /// When set, Init01 replaces base.Init completely, because the return after it skips the
        /// base call. A test that needs base initialization must leave Init01 null and set
        /// CallBase, since this method cannot run both.
        /// </summary>
        protected override void Init()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Init));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = Init01;
            if (action != null)
            {
                action();
                return;
            }
            if (___callBase)
            {
                base.Init();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "Init");
        }
        /// <summary>
        /// With InitializeDefault01 null and CallBase false, only VoidResult is called for
        /// InitializeDefault, so base defaults are not applied on that path. Setting CallBase runs
        /// base.InitializeDefault instead.
        /// </summary>
        protected override void InitializeDefault()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.InitializeDefault));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = InitializeDefault01;
            if (action != null)
            {
                action();
                return;
            }
            if (___callBase)
            {
                base.InitializeDefault();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "InitializeDefault");
        }
        /// <summary>
        /// Predicate on a tag name. Example: IsElementNameString = n =&gt; n == "add" yields true
        /// for "add" and false for any other value. Null also gives false, because C# string
        /// equality against null is false.
        /// </summary>
        protected override bool IsElementName(string elementName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool>(this.IsElementName), elementName);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> func = IsElementNameString;
            if (func != null)
                return func(elementName);
            if (___callBase)
                return base.IsElementName(elementName);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "IsElementName");
        }
        /// <summary>
        /// Answers per element. The element reference is passed unchanged to the observer, the
        /// delegate and base, so a delegate can decide per instance, for example by comparing
        /// references.
        /// </summary>
        protected override bool IsElementRemovable(global::System.Configuration.ConfigurationElement element)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, bool>(this.IsElementRemovable), element);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, bool> func = IsElementRemovableConfigurationElement;
            if (func != null)
                return func(element);
            if (___callBase)
                return base.IsElementRemovable(element);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "IsElementRemovable");
        }
        /// <summary>
        /// With IsModified01 null and CallBase false, the behavior's bool is returned. That answer
        /// ignores any ResetModified or BaseAdd calls that also went to the behavior, because none
        /// of them changed base state on that path.
        /// </summary>
        protected override bool IsModified()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.IsModified));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = IsModified01;
            if (func != null)
                return func();
            if (___callBase)
                return base.IsModified();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "IsModified");
        }
        /// <summary>
        /// Public, unlike most members here, so a test can call it directly. With IsReadOnly01 set,
        /// the result is whatever the delegate says, regardless of earlier SetReadOnly calls, which
        /// follow their own separate dispatch.
        /// </summary>
        public override bool IsReadOnly()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.IsReadOnly));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> func = IsReadOnly01;
            if (func != null)
                return func();
            if (___callBase)
                return base.IsReadOnly();
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "IsReadOnly");
        }
        /// <summary>
        /// The caller's errorList is passed to the delegate or to base as the same list object.
        /// Because the method returns nothing, a delegate reports errors by adding to that list.
        /// </summary>
        protected override void ListErrors(global::System.Collections.IList errorList)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList>(this.ListErrors), errorList);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> action = ListErrorsIList;
            if (action != null)
            {
                action(errorList);
                return;
            }
            if (___callBase)
            {
                base.ListErrors(errorList);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "ListErrors");
        }
        /// <summary>
        /// The attribute's name and value arrive in that order and reach the delegate and base as
        /// (name, value). The bool returned comes from whichever of the delegate, base or behavior
        /// runs.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool>(this.OnDeserializeUnrecognizedAttribute), name, value);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> func = OnDeserializeUnrecognizedAttributeStringString;
            if (func != null)
                return func(name, value);
            if (___callBase)
                return base.OnDeserializeUnrecognizedAttribute(name, value);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "OnDeserializeUnrecognizedAttribute");
        }
        /// <summary>
        /// Reported to the observer as declared on ConfigurationElementCollection. The delegate
        /// receives (elementName, reader), and the reader is left wherever the delegate or base
        /// leaves it.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedElement(string elementName, global::System.Xml.XmlReader reader)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Xml.XmlReader, bool>(this.OnDeserializeUnrecognizedElement), elementName, reader);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Xml.XmlReader, bool> func = OnDeserializeUnrecognizedElementStringXmlReader;
            if (func != null)
                return func(elementName, reader);
            if (___callBase)
                return base.OnDeserializeUnrecognizedElement(elementName, reader);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "OnDeserializeUnrecognizedElement");
        }
        /// <summary>
        /// Returns object. On the fallback path, the behavior is asked for an object under
        /// OnRequiredPropertyNotFound, and a null result goes straight back to the caller.
        /// </summary>
        protected override object OnRequiredPropertyNotFound(string name)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(this.OnRequiredPropertyNotFound), name);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> func = OnRequiredPropertyNotFoundString;
            if (func != null)
                return func(name);
            if (___callBase)
                return base.OnRequiredPropertyNotFound(name);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, object>(this, "OnRequiredPropertyNotFound");
        }
        /// <summary>
        /// Takes no arguments and returns nothing. The observer records only that it was entered,
        /// and PostDeserialize01 when set replaces the base step entirely.
        /// </summary>
        protected override void PostDeserialize()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.PostDeserialize));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = PostDeserialize01;
            if (action != null)
            {
                action();
                return;
            }
            if (___callBase)
            {
                base.PostDeserialize();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "PostDeserialize");
        }
        /// <summary>
        /// Receives the writer before serialization starts. A delegate that writes to it changes
        /// the output. On the VoidResult path nothing in this method touches the writer.
        /// </summary>
        protected override void PreSerialize(global::System.Xml.XmlWriter writer)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter>(this.PreSerialize), writer);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> action = PreSerializeXmlWriter;
            if (action != null)
            {
                action(writer);
                return;
            }
            if (___callBase)
            {
                base.PreSerialize(writer);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "PreSerialize");
        }
        /// <summary>
        /// parentElement is forwarded as given, null included. No member here inspects it before it
        /// reaches the delegate, base or behavior.
        /// </summary>
        protected override void Reset(global::System.Configuration.ConfigurationElement parentElement)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement>(this.Reset), parentElement);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> action = ResetConfigurationElement;
            if (action != null)
            {
                action(parentElement);
                return;
            }
            if (___callBase)
            {
                base.Reset(parentElement);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "Reset");
        }
        /// <summary>
        /// Without a delegate or CallBase, only VoidResult is called for ResetModified, so
        /// IsModified on the base side is unaffected by this call.
        /// </summary>
        protected override void ResetModified()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.ResetModified));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = ResetModified01;
            if (action != null)
            {
                action();
                return;
            }
            if (___callBase)
            {
                base.ResetModified();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "ResetModified");
        }
        /// <summary>
        /// Example: SerializeElementXmlWriterBoolean = (w, key) =&gt; false returns false for every
        /// writer and key flag, and nothing is written unless the delegate writes it. With CallBase
        /// true and no delegate, both arguments go to base.SerializeElement.
        /// </summary>
        protected override bool SerializeElement(global::System.Xml.XmlWriter writer, bool serializeCollectionKey)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool>(this.SerializeElement), writer, serializeCollectionKey);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool> func = SerializeElementXmlWriterBoolean;
            if (func != null)
                return func(writer, serializeCollectionKey);
            if (___callBase)
                return base.SerializeElement(writer, serializeCollectionKey);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "SerializeElement");
        }
        /// <summary>
        /// Reported as declared on ConfigurationElement. The delegate receives (writer,
        /// elementName) and its bool is returned directly.
        /// </summary>
        protected override bool SerializeToXmlElement(global::System.Xml.XmlWriter writer, string elementName)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElement), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool>(this.SerializeToXmlElement), writer, elementName);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool> func = SerializeToXmlElementXmlWriterString;
            if (func != null)
                return func(writer, elementName);
            if (___callBase)
                return base.SerializeToXmlElement(writer, elementName);
            return ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.Result<global::Fentania.Utils.Fakes.StubPropertiesCollection, bool>(this, "SerializeToXmlElement");
        }
        /// <summary>
        /// SetReadOnly01 takes no arguments. When set, base.SetReadOnly does not run, so the base
        /// read-only state stays as it was.
        /// </summary>
        protected override void SetReadOnly()
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.SetReadOnly));
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action action = SetReadOnly01;
            if (action != null)
            {
                action();
                return;
            }
            if (___callBase)
            {
                base.SetReadOnly();
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "SetReadOnly");
        }
        /// <summary>
        /// Widest signature here. All three arguments reach the observer, the delegate and base in
        /// the order sourceElement, parentElement, saveMode. Example: Unmerge(src, null,
        /// ConfigurationSaveMode.Full) with CallBase true and no delegate calls base.Unmerge(src,
        /// null, Full).
        /// </summary>
        protected override void Unmerge(global::System.Configuration.ConfigurationElement sourceElement, global::System.Configuration.ConfigurationElement parentElement, global::System.Configuration.ConfigurationSaveMode saveMode)
        {
            global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(global::System.Configuration.ConfigurationElementCollection), new global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode>(this.Unmerge), sourceElement, parentElement, saveMode);
            }
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> action = UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
            if (action != null)
            {
                action(sourceElement, parentElement, saveMode);
                return;
            }
            if (___callBase)
            {
                base.Unmerge(sourceElement, parentElement, saveMode);
                return;
            }
            ((global::Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<global::Fentania.Utils.Fakes.StubPropertiesCollection>(this, "Unmerge");
        }
        private void InitializeStub()
        {
        }
        /// <summary>Sets the stub of PropertiesCollection.BaseAdd(ConfigurationElement element)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> BaseAddConfigurationElement;
        /// <summary>Sets the stub of PropertiesCollection.BaseAdd(Int32 index, ConfigurationElement element)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<int, global::System.Configuration.ConfigurationElement> BaseAddInt32ConfigurationElement;
        /// <summary>Sets the stub of PropertiesCollection.get_CollectionType()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementCollectionType> CollectionTypeGet;
        /// <summary>Sets the stub of PropertiesCollection.CreateNewElement()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement> CreateNewElement01;
        /// <summary>Sets the stub of PropertiesCollection.CreateNewElement(String elementName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Configuration.ConfigurationElement> CreateNewElementString;
        /// <summary>Sets the stub of PropertiesCollection.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlReader, bool> DeserializeElementXmlReaderBoolean;
        /// <summary>Sets the stub of PropertiesCollection.get_ElementName()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ElementNameGet;
        /// <summary>Sets the stub of PropertiesCollection.get_ElementProperty()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElementProperty> ElementPropertyGet;
        /// <summary>Sets the stub of PropertiesCollection.Equals(Object compareTo)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;
        /// <summary>Sets the stub of PropertiesCollection.GetElementKey(ConfigurationElement element)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, object> GetElementKeyConfigurationElement;
        /// <summary>Sets the stub of PropertiesCollection.GetHashCode()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;
        /// <summary>Sets the stub of PropertiesCollection.GetTransformedAssemblyString(String assemblyName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedAssemblyStringString;
        /// <summary>Sets the stub of PropertiesCollection.GetTransformedTypeString(String typeName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedTypeStringString;
        /// <summary>Sets the stub of PropertiesCollection.Init()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Init01;
        /// <summary>Sets the stub of PropertiesCollection.InitializeDefault()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeDefault01;
        /// <summary>Sets the stub of PropertiesCollection.IsElementName(String elementName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> IsElementNameString;
        /// <summary>Sets the stub of PropertiesCollection.IsElementRemovable(ConfigurationElement element)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationElement, bool> IsElementRemovableConfigurationElement;
        /// <summary>Sets the stub of PropertiesCollection.IsModified()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsModified01;
        /// <summary>Sets the stub of PropertiesCollection.IsReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnly01;
        /// <summary>Sets the stub of PropertiesCollection.ListErrors(IList errorList)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.IList> ListErrorsIList;
        /// <summary>Sets the stub of PropertiesCollection.OnDeserializeUnrecognizedAttribute(String name, String value)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> OnDeserializeUnrecognizedAttributeStringString;
        /// <summary>Sets the stub of PropertiesCollection.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::System.Xml.XmlReader, bool> OnDeserializeUnrecognizedElementStringXmlReader;
        /// <summary>Sets the stub of PropertiesCollection.OnRequiredPropertyNotFound(String name)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> OnRequiredPropertyNotFoundString;
        /// <summary>Sets the stub of PropertiesCollection.PostDeserialize()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PostDeserialize01;
        /// <summary>Sets the stub of PropertiesCollection.PreSerialize(XmlWriter writer)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Xml.XmlWriter> PreSerializeXmlWriter;
        /// <summary>Sets the stub of PropertiesCollection.get_Properties()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Configuration.ConfigurationPropertyCollection> PropertiesGet;
        /// <summary>Sets the stub of PropertiesCollection.Reset(ConfigurationElement parentElement)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement> ResetConfigurationElement;
        /// <summary>Sets the stub of PropertiesCollection.ResetModified()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ResetModified01;
        /// <summary>Sets the stub of PropertiesCollection.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, bool, bool> SerializeElementXmlWriterBoolean;
        /// <summary>Sets the stub of PropertiesCollection.SerializeToXmlElement(XmlWriter writer, String elementName)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Xml.XmlWriter, string, bool> SerializeToXmlElementXmlWriterString;
        /// <summary>Sets the stub of PropertiesCollection.SetReadOnly()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetReadOnly01;
        /// <summary>Sets the stub of PropertiesCollection.get_ThrowOnDuplicate()</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> ThrowOnDuplicateGet;
        /// <summary>Sets the stub of PropertiesCollection.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationElement, global::System.Configuration.ConfigurationSaveMode> UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
    }
}
