using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Localization.Fakes
{
    /// <summary>
    /// Stub type of Fentania.Localization.CategoryAttributeLocalizer`2
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.Localization.CategoryAttributeLocalizer<,>))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Stub of CategoryAttributeLocalizer`2")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubCategoryAttributeLocalizer<TLocalizer, EnumType> : global::Fentania.Localization.CategoryAttributeLocalizer<TLocalizer, EnumType>, IStub<global::Fentania.Localization.CategoryAttributeLocalizer<TLocalizer, EnumType>>, IStub, IStubObservable, IPartialStub
        where TLocalizer : global::Fentania.Localization.CategoryAttributeLocalizer<TLocalizer, EnumType>, new()
        where EnumType : global::System.IConvertible
    {
        
        /// <summary>
        /// Initializes a new instance of type <see cref="StubCategoryAttributeLocalizer{TLocalizer, EnumType}"/>.
        /// </summary>
        public StubCategoryAttributeLocalizer()
        {
            // The body of this method is empty, so construction sets no delegates. Every member
            // starts unset.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Specifies whether the fake should call the base method, or not.
        /// </summary>
        public bool CallBase
        {
            // When this is false, which is the default, an unset ModelGroupNames getter falls
            // through to InstanceBehavior rather than to the base class.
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
        /// The method is empty, so no delegate gets a default value.
        /// </summary>
        private void InitializeStub()
        {
        }
        
        private bool ___callBase;
        /// <summary>
        /// A null value means InstanceBehavior falls back to the current global stub behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// Gets or sets the instance behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // This never returns the null field itself. It falls back to the current behavior
                // when none has been set here.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        /// <summary>
        /// A null value means InstanceObserver falls back to the current global observer.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Gets or sets the instance observer.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // The getter falls back to the current observer, so calls are recorded even
                // without a per-instance observer.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Sets the stub of XafResourceLocalizerBase`2.Activate()
        /// </summary>
        public FakesDelegates.Action Activate01;
        
        /// <summary>
        /// Sets the stub of CategoryAttributeLocalizer`2.GetDefaultModelGorupName()
        /// </summary>
        public FakesDelegates.Func<string> GetDefaultModelGorupName01;
        
        /// <summary>
        /// Sets the stub of XafResourceLocalizerBase`2.GetXafResourceManagerParameters()
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters01;
        
        /// <summary>
        /// Gets or sets the stub of CategoryAttributeLocalizer`2.ModelGroupNames
        /// </summary>
        public override string[] ModelGroupNames
        {
            get
            {
                // The observer is told about the call first, so the call is recorded even if the
                // handler or the behavior throws.
                IStubObserver __observer__ = ((IStubObservable)(this)).InstanceObserver;
                if ((__observer__ != null))
                {
                    // The bound delegate refers to the property as declared on
                    // FentaniaResourceLocalizer, which is the type the observer records.
                    FakesDelegates.Func<string[]> firstArg = ((FakesDelegates.Func<string[]>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string[]>), this, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), "ModelGroupNames", true, typeof(string[]))));
                    __observer__.Enter(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), firstArg);
                }
                // The handler is read into a local once, so a concurrent reset between the check
                // and the call cannot turn it null.
                FakesDelegates.Func<string[]> handler = this.ModelGroupNamesGet;
                if ((handler != null))
                {
                    // A delegate the test has set always takes precedence over CallBase and over
                    // the instance behavior.
                    return handler();
                }
                // CallBase is consulted only when no delegate is set.
                if (this.___callBase)
                {
                    return base.ModelGroupNames;
                }
                else
                {
                    // The behavior decides the result, for example returning a default or
                    // throwing. It identifies the member by its accessor name.
                    return ((IStub)(this)).InstanceBehavior.Result<StubCategoryAttributeLocalizer<TLocalizer, EnumType>, string[]>(this, "get_ModelGroupNames");
                }
            }
        }
        
        /// <summary>
        /// Sets the stub of CategoryAttributeLocalizer`2.get_ModelGroupNames()
        /// </summary>
        public FakesDelegates.Func<string[]> ModelGroupNamesGet;
        
        /// <summary>
        /// Gets or sets the stub of XafResourceLocalizerBase`2.ResourceName
        /// </summary>
        public override string ResourceName
        {
            get
            {
                // The observer is notified before the handler runs, just as in ModelGroupNames.
                IStubObserver __observer__ = ((IStubObservable)(this)).InstanceObserver;
                if ((__observer__ != null))
                {
                    FakesDelegates.Func<string> firstArg = ((FakesDelegates.Func<string>)(StubRuntime.BindProperty(typeof(FakesDelegates.Func<string>), this, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), "ResourceName", true, typeof(string))));
                    __observer__.Enter(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), firstArg);
                }
                // The handler is read once into a local before it is checked.
                FakesDelegates.Func<string> handler = this.ResourceNameGet;
                if ((handler != null))
                {
                    return handler();
                }
                else
                {
                    // There is no CallBase branch here, so setting CallBase never reaches the base
                    // ResourceName. Without a delegate, only the behavior decides.
                    return ((IStub)(this)).InstanceBehavior.Result<StubCategoryAttributeLocalizer<TLocalizer, EnumType>, string>(this, "get_ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Sets the stub of XafResourceLocalizerBase`2.get_ResourceName()
        /// </summary>
        public FakesDelegates.Func<string> ResourceNameGet;
    }
}
