/*
 * Stands in for FentaniaApplicationModelManager in Microsoft Fakes tests and hands the
 * XafApplication straight to the base constructor. It keeps the same CallBase flag and the same
 * instance behavior and observer state as the other stubs.
 */
using System;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using DevExpress.ExpressApp.Model;
using Fentania;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.FentaniaApplicationModelManager</summary>
    [StubClass(typeof(global::Fentania.FentaniaApplicationModelManager))]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaApplicationModelManager")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubFentaniaApplicationModelManager : Fentania.FentaniaApplicationModelManager, IStub<FentaniaApplicationModelManager>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>Sets the stub of FentaniaApplicationModelManager.AddCustomMembersToTypeInfo(IModelApplication applicationModel)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelApplication> AddCustomMembersToTypeInfoIModelApplication;
        
        /// <summary>
        /// It is false until set, and setting it changes nothing in the base class.
        /// </summary>
        private bool ___callBase;
        
        /// <summary>
        /// While null, the InstanceBehavior getter returns the shared current behavior.
        /// </summary>
        private IStubBehavior ___instanceBehavior;
        
        /// <summary>
        /// While null, the InstanceObserver getter returns the shared current observer.
        /// </summary>
        private IStubObserver ___instanceObserver;
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior</summary>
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
        
        private void InitializeStub()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaApplicationModelManager(global::DevExpress.ExpressApp.XafApplication application) : 
                base(application)
        {
            // Runs only after the base constructor has used the application argument.
            this.InitializeStub();
        }

        /// <summary>Sets the fallback behavior of instances</summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // The fallback is looked up again on each read rather than cached.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Sets the instance observer of instances</summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                // Looked up again on each read, like InstanceBehavior.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
