/*
 * Implements IFentaniaModule for tests so that each interface method can be replaced through a
 * public delegate field. Every method follows the same three steps in the same order. It tells the
 * instance observer, if there is one, which interface method was entered and with what argument.
 * It then runs the matching delegate field if one is set and returns. Otherwise it hands the call
 * to the instance behavior as a void result. The observer and the behavior come from StubBase, so
 * the delegate fields are the only per-method state here, and tests may set them in any order
 * before the module is used.
 */
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.IFentaniaModule</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub of IFentaniaModule")]
    [StubClass(typeof(Fentania.IFentaniaModule))]
    public class StubIFentaniaModule : Microsoft.QualityTools.Testing.Fakes.Stubs.StubBase<Fentania.IFentaniaModule>, Fentania.IFentaniaModule
    {
        
        /// <summary>
        /// When set, this runs in place of OnApplicationSettingUp and receives the application
        /// argument. If it is left null, the call falls through to the instance behavior.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> OnApplicationSettingUpXafApplication;
        
        /// <summary>
        /// Plays the same role for OnApplicationSetupComplete and receives the same application
        /// argument.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> OnApplicationSetupCompleteXafApplication;
        
        /// <summary>
        /// Replaces OnServicesSettingUp. The field can share the method's name without a clash
        /// because the method is an explicit interface implementation, so inside this class
        /// this.OnServicesSettingUp always means the field.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnServicesSettingUp;
        
        /// <summary>
        /// Replaces OnXafTypesInfoSetupComplete and receives its ITypesInfo argument unchanged.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DC.ITypesInfo> OnXafTypesInfoSetupCompleteITypesInfo;
        
        /// <summary>
        /// Replaces RegisterServices and receives the application argument.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> RegisterServicesXafApplication;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubIFentaniaModule()
        {
        }
        
        /// <summary>Sets the stub of IFentaniaModule.OnApplicationSettingUp(XafApplication application)</summary>
        void Fentania.IFentaniaModule.OnApplicationSettingUp(DevExpress.ExpressApp.XafApplication application)
        {
            // The observer is read once into a local so that the null check and the Enter call
            // work on the same instance.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // The cast to the interface selects the explicit implementation, so the delegate
                // given to the observer points at the interface method and not at the delegate
                // field.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> observedDelegate = ((Fentania.IFentaniaModule)this).OnApplicationSettingUp;
                observer.Enter(typeof(Fentania.IFentaniaModule), observedDelegate, application);
            }
            // Copying the field into a local means the null check and the invocation both see the
            // same delegate, even if the field is reassigned between them.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> inDelegate = this.OnApplicationSettingUpXafApplication;
            if ((object)inDelegate != null)
            {
                inDelegate(application);
                // Returning here skips the behavior, so a delegate that is set fully decides what
                // the call does.
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIFentaniaModule>(this, "Fentania.IFentaniaModule.OnApplicationSettingUp");
        }
        
        /// <summary>Sets the stub of IFentaniaModule.OnApplicationSetupComplete(XafApplication application)</summary>
        void Fentania.IFentaniaModule.OnApplicationSetupComplete(DevExpress.ExpressApp.XafApplication application)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> observedDelegate = ((Fentania.IFentaniaModule)this).OnApplicationSetupComplete;
                observer.Enter(typeof(Fentania.IFentaniaModule), observedDelegate, application);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> inDelegate = this.OnApplicationSetupCompleteXafApplication;
            if ((object)inDelegate != null)
            {
                inDelegate(application);
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIFentaniaModule>(this, "Fentania.IFentaniaModule.OnApplicationSetupComplete");
        }
        
        /// <summary>Sets the stub of IFentaniaModule.OnServicesSettingUp()</summary>
        void Fentania.IFentaniaModule.OnServicesSettingUp()
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                // Because the signature has no parameters, the observer receives only the
                // declaring type and the delegate, with no argument.
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action observedDelegate = ((Fentania.IFentaniaModule)this).OnServicesSettingUp;
                observer.Enter(typeof(Fentania.IFentaniaModule), observedDelegate);
            }
            // Here this.OnServicesSettingUp resolves to the delegate field, which is why the
            // observer step above had to cast to the interface to reach the method.
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action inDelegate = this.OnServicesSettingUp;
            if ((object)inDelegate != null)
            {
                inDelegate();
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIFentaniaModule>(this, "Fentania.IFentaniaModule.OnServicesSettingUp");
        }
        
        /// <summary>Sets the stub of IFentaniaModule.OnXafTypesInfoSetupComplete(ITypesInfo typesInfo)</summary>
        void Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete(DevExpress.ExpressApp.DC.ITypesInfo typesInfo)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DC.ITypesInfo> observedDelegate = ((Fentania.IFentaniaModule)this).OnXafTypesInfoSetupComplete;
                observer.Enter(typeof(Fentania.IFentaniaModule), observedDelegate, typesInfo);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.DC.ITypesInfo> inDelegate = this.OnXafTypesInfoSetupCompleteITypesInfo;
            if ((object)inDelegate != null)
            {
                inDelegate(typesInfo);
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIFentaniaModule>(this, "Fentania.IFentaniaModule.OnXafTypesInfoSetupComplete");
        }
        
        /// <summary>Sets the stub of IFentaniaModule.RegisterServices(XafApplication application)</summary>
        void Fentania.IFentaniaModule.RegisterServices(DevExpress.ExpressApp.XafApplication application)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
            if ((object)observer != null)
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> observedDelegate = ((Fentania.IFentaniaModule)this).RegisterServices;
                // RegisterServices keeps the same order as the other methods: the observer is told
                // first, then the delegate runs, and only then does the behavior decide.
                observer.Enter(typeof(Fentania.IFentaniaModule), observedDelegate, application);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<DevExpress.ExpressApp.XafApplication> inDelegate = this.RegisterServicesXafApplication;
            if ((object)inDelegate != null)
            {
                inDelegate(application);
                return ;
            }
            ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)this).InstanceBehavior.VoidResult<StubIFentaniaModule>(this, "Fentania.IFentaniaModule.RegisterServices");
        }
    }
}
