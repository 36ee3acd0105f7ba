/*
 * Provides a test double of LogonParametersClassElement in which each overridable
 * ConfigurationElement member can be replaced on a single instance. Every override follows the
 * same chain. It first reports the call to the instance observer when one is present. It then runs
 * the matching public delegate field if a test assigned one. Otherwise it calls the base
 * implementation when CallBase is true, and otherwise it takes the result from InstanceBehavior.
 * The delegate fields, the CallBase flag and the behavior and observer fields are the only state,
 * all of it per instance, so tests set them after construction and before the code under test
 * calls the members.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    using System.Configuration;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <summary>Stub type of Fentania.Utils.LogonParametersClassElement</summary>
    [StubClass(typeof(Fentania.Utils.LogonParametersClassElement))]
    [DebuggerDisplay("Stub of LogonParametersClassElement")]
    [DebuggerNonUserCode]
    public class StubLogonParametersClassElement : Fentania.Utils.LogonParametersClassElement, IStub<Fentania.Utils.LogonParametersClassElement>, IStub, IStubObservable, IPartialStub
    {
        
        // constructors
        
        public StubLogonParametersClassElement()
        {
            // InitializeStub has an empty body, so construction leaves every delegate field null
            // and CallBase false. The base constructor runs before this line, so if it calls any
            // of the overrides below, that call goes down the InstanceBehavior path, because a
            // test cannot configure anything until the constructor returns.
            this.InitializeStub();
        }
        
        // fields
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.DeserializeElement(XmlReader reader, Boolean serializeCollectionKey)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlReader, bool> DeserializeElementXmlReaderBoolean;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.get_ElementProperty()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationElementProperty> ElementPropertyGet;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.Equals(Object compareTo)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> EqualsObject;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.GetHashCode()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetHashCode01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.GetTransformedAssemblyString(String assemblyName)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedAssemblyStringString;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.GetTransformedTypeString(String typeName)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetTransformedTypeStringString;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.Init()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Init01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.InitializeDefault()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action InitializeDefault01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.IsModified()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsModified01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.IsReadOnly()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> IsReadOnly01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.ListErrors(IList errorList)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> ListErrorsIList;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.OnDeserializeUnrecognizedAttribute(String name, String value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> OnDeserializeUnrecognizedAttributeStringString;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.OnDeserializeUnrecognizedElement(String elementName, XmlReader reader)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Xml.XmlReader, bool> OnDeserializeUnrecognizedElementStringXmlReader;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.OnRequiredPropertyNotFound(String name)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> OnRequiredPropertyNotFoundString;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.PostDeserialize()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action PostDeserialize01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.PreSerialize(XmlWriter writer)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlWriter> PreSerializeXmlWriter;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.get_Properties()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationPropertyCollection> PropertiesGet;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.Reset(ConfigurationElement parentElement)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement> ResetConfigurationElement;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.ResetModified()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ResetModified01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.SerializeElement(XmlWriter writer, Boolean serializeCollectionKey)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, bool, bool> SerializeElementXmlWriterBoolean;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.SerializeToXmlElement(XmlWriter writer, String elementName)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, string, bool> SerializeToXmlElementXmlWriterString;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.SetReadOnly()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetReadOnly01;
        
        /// <summary>
        ///  Sets the stub of ConfigurationElement.Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement, System.Configuration.ConfigurationElement, System.Configuration.ConfigurationSaveMode> UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;

        /// <summary>
        /// Backing field for CallBase. It defaults to false, so a member without a delegate goes to
        /// InstanceBehavior rather than to the real ConfigurationElement logic until a test turns
        /// this on.
        /// </summary>
        private bool ___callBase;
        /// <summary>
        /// Holds only what a test assigned and may stay null; the InstanceBehavior getter resolves
        /// it through StubBehaviors on every read instead of returning it directly.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        /// <summary>
        /// Holds only an explicitly assigned observer and may stay null; the InstanceObserver
        /// getter resolves it through StubObservers on every read.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        // properties
        
        /// <summary>
        ///  Indicates, if the base implementation shall be called, if no stub delegate is specified.
        /// </summary>
        public bool CallBase
        {
            // Every override reads the backing field directly at call time, so a change takes
            // effect on the very next call, including virtual calls made from inside a base
            // implementation that is already running.
            get
            {
                return this.___callBase;
            }
            // Setting true makes each member without a delegate behave like the real element. A
            // delegate still takes precedence. For example, with CallBase true and IsReadOnly01
            // set to a function returning true, IsReadOnly returns true without consulting the
            // base; clearing IsReadOnly01 makes the next call return base.IsReadOnly().
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the stub behavior for type ConfigurationElement
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            // Read by the last branch of every override through the IStub cast, which reaches this
            // same property.
            get
            {
                // The stored field is passed to StubBehaviors.GetValueOrCurrent on each read, so
                // the behavior that answers a call is resolved when the call happens, not when the
                // field was assigned.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Assigning null clears only this instance's field; what the getter then yields is
                // decided by StubBehaviors.GetValueOrCurrent.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the stub observer for type ConfigurationElement
        /// </summary>
        public IStubObserver InstanceObserver
        {
            // Read first by every override, before any delegate, base or behavior code runs.
            get
            {
                // Resolved through StubObservers.GetValueOrCurrent on every read. The overrides
                // test the result for null and skip notification entirely when it is null.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Assigning an observer lets a test record calls on this instance. Each override
                // reports the call before doing any work, so calls that later throw from a
                // delegate, the base or the behavior have still been reported.
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Property override that uses the same chain as the methods. The observer does not receive
        /// a method-group delegate here; it receives one bound through StubRuntime.BindProperty to
        /// the ElementProperty getter declared on ConfigurationElement.
        /// </summary>
        protected override System.Configuration.ConfigurationElementProperty ElementProperty
        {
            // Only a getter is overridden, so ElementPropertyGet is the single hook for this
            // property.
            get
            {
                // The IStubObservable cast reaches the public InstanceObserver property above, so
                // the null check sees the resolved observer, not the raw field.
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                // With no observer the binding step is skipped entirely, so unobserved reads do no
                // reflection-style binding.
                if ((observer != null))
                {
                    // The bound getter is created only for the observer. It does not decide the
                    // value returned below.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationElementProperty> value = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationElementProperty>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationElementProperty>), this, typeof(System.Configuration.ConfigurationElement), "ElementProperty", true, typeof(System.Configuration.ConfigurationElementProperty))));
                    // The observer is told the call belongs to ConfigurationElement, the declaring
                    // type, rather than to the stub class.
                    observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
                }
                // Copying the field into a local before the null check ensures the delegate that
                // is invoked is the one that was checked, even if another thread clears the field
                // in between.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationElementProperty> fakeValue = this.ElementPropertyGet;
                // A non-null delegate short-circuits the rest of the chain; CallBase is not
                // consulted at all.
                if ((fakeValue != null))
                {
                    // The delegate's return value goes to the caller unchanged, including null.
                    return fakeValue();
                }
                // Reached only when ElementPropertyGet is null; CallBase then chooses between the
                // real getter and the behavior.
                if (this.___callBase)
                {
                    // The ConfigurationElement implementation of the getter runs on this instance.
                    return base.ElementProperty;
                }
                else
                {
                    // The accessor name get_ElementProperty is passed so the behavior can tell
                    // which member it is answering; its result is returned as the property value.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, System.Configuration.ConfigurationElementProperty>(this, "get_ElementProperty");
                }
            }
        }
        
        /// <summary>
        /// Same chain as ElementProperty, for the Properties getter. Because this is a virtual
        /// override, base implementations reached through CallBase on other members that read
        /// Properties also get whatever this chain returns, whether from PropertiesGet, the base
        /// getter or InstanceBehavior.
        /// </summary>
        protected override System.Configuration.ConfigurationPropertyCollection Properties
        {
            get
            {
                // Observer lookup comes first, as in every override, so a recording observer sees
                // each property read, including reads made by base code.
                IStubObserver observer = ((IStubObservable)this).InstanceObserver;
                if ((observer != null))
                {
                    // As with ElementProperty, the observer gets a delegate bound by
                    // StubRuntime.BindProperty to the Properties getter on ConfigurationElement.
                    Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationPropertyCollection> value = ((Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationPropertyCollection>)(StubRuntime.BindProperty(typeof(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationPropertyCollection>), this, typeof(System.Configuration.ConfigurationElement), "Properties", true, typeof(System.Configuration.ConfigurationPropertyCollection))));
                    observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
                }
                // Local copy so that the delegate that is checked is also the one invoked.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Configuration.ConfigurationPropertyCollection> fakeValue = this.PropertiesGet;
                // When PropertiesGet is set, its collection is returned as is; it is neither
                // combined with the base collection nor checked against it.
                if ((fakeValue != null))
                {
                    return fakeValue();
                }
                // Reached only without PropertiesGet.
                if (this.___callBase)
                {
                    // Returns the collection from the real ConfigurationElement getter.
                    return base.Properties;
                }
                else
                {
                    // The behavior receives the accessor name get_Properties and decides the
                    // collection, which may be null depending on the behavior.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, System.Configuration.ConfigurationPropertyCollection>(this, "get_Properties");
                }
            }
        }
        
        // methods

        protected override void DeserializeElement(XmlReader reader, bool serializeCollectionKey)
        {
            // Void override with the same chain; the signature just above takes the reader and the
            // serializeCollectionKey flag.
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // The observer receives a delegate to this same virtual override, so invoking that
                // delegate later runs this whole chain again rather than calling the base method
                // directly.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlReader, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlReader, bool>(this.DeserializeElement);
                // Both arguments are passed after the delegate, in parameter order, so the
                // observer records exactly what the caller supplied.
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, reader, serializeCollectionKey);
            }
            // A delegate wins over CallBase. When DeserializeElementXmlReaderBoolean is set, base
            // deserialization is skipped, and nothing reads from the reader unless the delegate
            // does.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlReader, bool> fakeValue = this.DeserializeElementXmlReaderBoolean;
            if ((fakeValue != null))
            {
                // The delegate returns nothing, so control simply leaves the method after it runs.
                fakeValue(reader, serializeCollectionKey);
            }
            else
            {
                // Without a delegate, CallBase decides between real deserialization and the
                // behavior's VoidResult. The VoidResult call receives only the member name, not
                // the reader.
                if (this.___callBase)
                {
                    // Real ConfigurationElement deserialization runs; any virtual members it calls
                    // come back through the overrides in this class.
                    base.DeserializeElement(reader, serializeCollectionKey);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "DeserializeElement");
                }
            }
        }
        
        /// <summary>
        /// With neither EqualsObject nor CallBase set, the answer comes from InstanceBehavior
        /// rather than from any comparison of the two objects. Two stubs, or even a stub and
        /// itself, therefore compare as that behavior dictates.
        /// </summary>
        public override bool Equals(object compareTo)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer; replaying it re-enters the full
                // chain.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool>(this.Equals);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, compareTo);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, bool> fakeValue = this.EqualsObject;
            if ((fakeValue != null))
            {
                // The delegate receives compareTo unchanged, which may be null or an object of any
                // type.
                return fakeValue(compareTo);
            }
            else
            {
                if (this.___callBase)
                {
                    // ConfigurationElement's own equality runs here.
                    return base.Equals(compareTo);
                }
                else
                {
                    // Note that compareTo is not passed to the behavior, so a behavior result
                    // cannot depend on the argument.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "Equals");
                }
            }
        }
        
        /// <summary>
        /// Like Equals, hashing comes from InstanceBehavior when GetHashCode01 and CallBase are
        /// both unset. When stubs are used as keys in hash-based collections, keep GetHashCode01
        /// and EqualsObject consistent with each other.
        /// </summary>
        public override int GetHashCode()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Wrapping the override in a delegate reads no state; it only gives the observer
                // something to identify the call by.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int>(this.GetHashCode);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> fakeValue = this.GetHashCode01;
            if ((fakeValue != null))
            {
                // Whatever integer the delegate returns is used as the hash code.
                return fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base hashing is used only when no delegate is set and CallBase is on.
                    return base.GetHashCode();
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, int>(this, "GetHashCode");
                }
            }
        }
        
        /// <summary>
        /// A delegate in GetTransformedAssemblyStringString receives assemblyName unchanged, and
        /// its return value is used as the transformed string. The behavior fallback receives only
        /// the member name, not assemblyName.
        /// </summary>
        protected override string GetTransformedAssemblyString(string assemblyName)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Method-group delegate to this override, passed to the observer together with
                // assemblyName.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(this.GetTransformedAssemblyString);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, assemblyName);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> fakeValue = this.GetTransformedAssemblyStringString;
            if ((fakeValue != null))
            {
                // Null or empty strings from the caller are forwarded as is; no check happens
                // here.
                return fakeValue(assemblyName);
            }
            else
            {
                if (this.___callBase)
                {
                    // The base transformation runs on the given name.
                    return base.GetTransformedAssemblyString(assemblyName);
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, string>(this, "GetTransformedAssemblyString");
                }
            }
        }
        
        /// <summary>
        /// Same arrangement as the assembly-string override, keyed on
        /// GetTransformedTypeStringString. The typeName argument reaches the delegate and base
        /// only.
        /// </summary>
        protected override string GetTransformedTypeString(string typeName)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string>(this.GetTransformedTypeString);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, typeName);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> fakeValue = this.GetTransformedTypeStringString;
            if ((fakeValue != null))
            {
                // The delegate's string becomes the result with no further processing.
                return fakeValue(typeName);
            }
            else
            {
                if (this.___callBase)
                {
                    // Real ConfigurationElement transformation of typeName.
                    return base.GetTransformedTypeString(typeName);
                }
                else
                {
                    // The behavior answers without seeing typeName.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, string>(this, "GetTransformedTypeString");
                }
            }
        }
        
        /// <summary>
        /// Init01 replaces initialization entirely. With neither Init01 nor CallBase set, only the
        /// behavior's VoidResult runs, so base initialization does not happen for this call.
        /// </summary>
        protected override void Init()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.Init);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fakeValue = this.Init01;
            if ((fakeValue != null))
            {
                // Only the delegate runs; the base Init is not called as well.
                fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base initialization runs on this instance.
                    base.Init();
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "Init");
                }
            }
        }
        
        /// <summary>
        /// InitializeDefault01, when set, replaces default initialization; otherwise CallBase
        /// selects the base method or the behavior's VoidResult.
        /// </summary>
        protected override void InitializeDefault()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.InitializeDefault);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fakeValue = this.InitializeDefault01;
            if ((fakeValue != null))
            {
                // Only the delegate runs; base defaults are not applied in addition.
                fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base default initialization runs on this instance.
                    base.InitializeDefault();
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "InitializeDefault");
                }
            }
        }

        /// <summary>
        /// Called once from the constructor. It is empty, so a fresh stub has no delegates,
        /// CallBase false and null behavior and observer fields.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Reports the modified state from IsModified01 when set, from the base when CallBase is
        /// on, or otherwise from the behavior.
        /// </summary>
        protected override bool IsModified()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.IsModified);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> fakeValue = this.IsModified01;
            if ((fakeValue != null))
            {
                // The delegate's answer replaces any tracking of real changes.
                return fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Reflects the base element's own modification state.
                    return base.IsModified();
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "IsModified");
                }
            }
        }
        
        /// <summary>
        /// Public override with the same chain as the protected members. It is the member used in
        /// the CallBase example above.
        /// </summary>
        public override bool IsReadOnly()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>(this.IsReadOnly);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> fakeValue = this.IsReadOnly01;
            if ((fakeValue != null))
            {
                // The delegate's answer is returned even if SetReadOnly was called earlier, since
                // the delegate path never consults the base.
                return fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // The base read-only state answers only on this path.
                    return base.IsReadOnly();
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "IsReadOnly");
                }
            }
        }
        
        /// <summary>
        /// The errorList argument is handed to the delegate or the base as is. On the behavior path
        /// it is not touched, so the caller's list receives no entries from this element.
        /// </summary>
        protected override void ListErrors(IList errorList)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override, passed to the observer with errorList.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList>(this.ListErrors);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, errorList);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Collections.IList> fakeValue = this.ListErrorsIList;
            if ((fakeValue != null))
            {
                // The delegate may add to errorList; nothing here inspects the list afterwards.
                fakeValue(errorList);
            }
            else
            {
                if (this.___callBase)
                {
                    // The base method receives the caller's list directly.
                    base.ListErrors(errorList);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "ListErrors");
                }
            }
        }
        
        /// <summary>
        /// The observer's delegate local is named _value because the parameter value already uses
        /// that name. The bool result from the delegate, base or behavior is what the deserializing
        /// caller receives.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> _value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool>(this.OnDeserializeUnrecognizedAttribute);
                // Both name and value are reported, so a test can see which attribute was not
                // recognized even when the behavior answers.
                observer.Enter(typeof(System.Configuration.ConfigurationElement), _value, name, value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string, bool> fakeValue = this.OnDeserializeUnrecognizedAttributeStringString;
            if ((fakeValue != null))
            {
                // The delegate receives the attribute name and its text unchanged.
                return fakeValue(name, value);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base handling of the unrecognized attribute.
                    return base.OnDeserializeUnrecognizedAttribute(name, value);
                }
                else
                {
                    // The behavior decides the result without seeing the attribute name or value.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "OnDeserializeUnrecognizedAttribute");
                }
            }
        }
        
        /// <summary>
        /// Same chain for unrecognized child elements. The local is named _value to match the
        /// neighbouring attribute override.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedElement(string elementName, XmlReader reader)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Xml.XmlReader, bool> _value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Xml.XmlReader, bool>(this.OnDeserializeUnrecognizedElement);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), _value, elementName, reader);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, System.Xml.XmlReader, bool> fakeValue = this.OnDeserializeUnrecognizedElementStringXmlReader;
            if ((fakeValue != null))
            {
                // The delegate receives the reader positioned as the caller left it; how far it
                // reads is up to the delegate.
                return fakeValue(elementName, reader);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base handling of the unrecognized element, with the same reader.
                    return base.OnDeserializeUnrecognizedElement(elementName, reader);
                }
                else
                {
                    // The behavior answers without the reader, so on this path nothing here
                    // advances the reader.
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "OnDeserializeUnrecognizedElement");
                }
            }
        }
        
        /// <summary>
        /// Whatever object the delegate, the base or the behavior returns goes back to the caller
        /// unchanged. The name is passed on to the delegate and the base only, never to the
        /// behavior.
        /// </summary>
        protected override object OnRequiredPropertyNotFound(string name)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object>(this.OnRequiredPropertyNotFound);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, name);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, object> fakeValue = this.OnRequiredPropertyNotFoundString;
            if ((fakeValue != null))
            {
                // The delegate can supply a value for the missing property by name.
                return fakeValue(name);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base handling for the missing required property.
                    return base.OnRequiredPropertyNotFound(name);
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, object>(this, "OnRequiredPropertyNotFound");
                }
            }
        }
        
        /// <summary>
        /// PostDeserialize01, when set, replaces the base post-deserialization step; otherwise
        /// CallBase chooses the base or the behavior's VoidResult.
        /// </summary>
        protected override void PostDeserialize()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.PostDeserialize);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fakeValue = this.PostDeserialize01;
            if ((fakeValue != null))
            {
                // Only the delegate runs.
                fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base post-deserialization runs.
                    base.PostDeserialize();
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "PostDeserialize");
                }
            }
        }
        
        /// <summary>
        /// The writer is forwarded untouched to the delegate or the base, and to the observer; the
        /// behavior path never sees it.
        /// </summary>
        protected override void PreSerialize(XmlWriter writer)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlWriter> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlWriter>(this.PreSerialize);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, writer);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Xml.XmlWriter> fakeValue = this.PreSerializeXmlWriter;
            if ((fakeValue != null))
            {
                // Anything written to the writer here comes only from the delegate.
                fakeValue(writer);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base pre-serialization runs with the caller's writer.
                    base.PreSerialize(writer);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "PreSerialize");
                }
            }
        }
        
        /// <summary>
        /// The parentElement argument may be any ConfigurationElement. It is forwarded untouched to
        /// the delegate or the base, and the behavior path ignores it.
        /// </summary>
        protected override void Reset(ConfigurationElement parentElement)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement>(this.Reset);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, parentElement);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement> fakeValue = this.ResetConfigurationElement;
            if ((fakeValue != null))
            {
                // The delegate fully replaces the reset.
                fakeValue(parentElement);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base reset from the given parent.
                    base.Reset(parentElement);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "Reset");
                }
            }
        }
        
        /// <summary>
        /// ResetModified01 replaces clearing of the modified state. Without it and without
        /// CallBase, the base modified state is left as it was, and IsModified answers from its own
        /// chain.
        /// </summary>
        protected override void ResetModified()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.ResetModified);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fakeValue = this.ResetModified01;
            if ((fakeValue != null))
            {
                // Only the delegate runs.
                fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base clearing of the modified state.
                    base.ResetModified();
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "ResetModified");
                }
            }
        }
        
        /// <summary>
        /// The bool from the delegate, the base or the behavior is returned as the serialization
        /// result. The writer and the flag reach the delegate and the base, but not the behavior.
        /// </summary>
        protected override bool SerializeElement(XmlWriter writer, bool serializeCollectionKey)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, bool, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, bool, bool>(this.SerializeElement);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, writer, serializeCollectionKey);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, bool, bool> fakeValue = this.SerializeElementXmlWriterBoolean;
            if ((fakeValue != null))
            {
                // The delegate decides both what is written and the returned flag.
                return fakeValue(writer, serializeCollectionKey);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base serialization, which may call other overrides here through virtual
                    // dispatch.
                    return base.SerializeElement(writer, serializeCollectionKey);
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "SerializeElement");
                }
            }
        }
        
        /// <summary>
        /// Same chain for serialization under a named element; elementName reaches the delegate and
        /// the base, but not the behavior.
        /// </summary>
        protected override bool SerializeToXmlElement(XmlWriter writer, string elementName)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, string, bool> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, string, bool>(this.SerializeToXmlElement);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, writer, elementName);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Xml.XmlWriter, string, bool> fakeValue = this.SerializeToXmlElementXmlWriterString;
            if ((fakeValue != null))
            {
                // The delegate's return value is used directly.
                return fakeValue(writer, elementName);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base serialization into an element with the given name.
                    return base.SerializeToXmlElement(writer, elementName);
                }
                else
                {
                    return ((IStub)(this)).InstanceBehavior.Result<StubLogonParametersClassElement, bool>(this, "SerializeToXmlElement");
                }
            }
        }
        
        /// <summary>
        /// SetReadOnly01 replaces the base call. Without it and without CallBase, the element is
        /// not marked read-only by the base.
        /// </summary>
        protected override void SetReadOnly()
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action(this.SetReadOnly);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action fakeValue = this.SetReadOnly01;
            if ((fakeValue != null))
            {
                // Only the delegate runs.
                fakeValue();
            }
            else
            {
                if (this.___callBase)
                {
                    // Base marks the element read-only.
                    base.SetReadOnly();
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "SetReadOnly");
                }
            }
        }
        
        /// <summary>
        /// All three arguments reach the delegate or the base in their original order. The observer
        /// receives them as well, after the delegate to this override; the behavior path receives
        /// none of them.
        /// </summary>
        protected override void Unmerge(ConfigurationElement sourceElement, ConfigurationElement parentElement, ConfigurationSaveMode saveMode)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if ((observer != null))
            {
                // Delegate to this override for the observer.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement, System.Configuration.ConfigurationElement, System.Configuration.ConfigurationSaveMode> value = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement, System.Configuration.ConfigurationElement, System.Configuration.ConfigurationSaveMode>(this.Unmerge);
                observer.Enter(typeof(System.Configuration.ConfigurationElement), value, sourceElement, parentElement, saveMode);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.Configuration.ConfigurationElement, System.Configuration.ConfigurationElement, System.Configuration.ConfigurationSaveMode> fakeValue = this.UnmergeConfigurationElementConfigurationElementConfigurationSaveMode;
            if ((fakeValue != null))
            {
                // The delegate fully replaces the unmerge.
                fakeValue(sourceElement, parentElement, saveMode);
            }
            else
            {
                if (this.___callBase)
                {
                    // Base unmerge using source, parent and save mode as given.
                    base.Unmerge(sourceElement, parentElement, saveMode);
                }
                else
                {
                    ((IStub)(this)).InstanceBehavior.VoidResult<StubLogonParametersClassElement>(this, "Unmerge");
                }
            }
        }
    }
}
