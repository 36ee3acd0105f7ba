/*
 * Gives tests a stub of the non-persistent object space provider that keeps its own per-instance
 * stub state: a CallBase flag, a behavior and an observer. Both constructors run the base
 * constructor first and then InitializeStub. The InstanceBehavior and InstanceObserver getters
 * fall back to the current global Fakes defaults when no per-instance value has been set.
 */
namespace Fentania.Fakes
{
    using System;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using Microsoft.QualityTools.Testing.Fakes;

    /// <summary>Stub type of Fentania.FentaniaNonPersistentObjectSpaceProvider </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerDisplay("Stub of FentaniaNonPersistentObjectSpaceProvider")]
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClass(typeof(FentaniaNonPersistentObjectSpaceProvider))]
    public class StubFentaniaNonPersistentObjectSpaceProvider : FentaniaNonPersistentObjectSpaceProvider, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<FentaniaNonPersistentObjectSpaceProvider>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        /// <summary>Sets the stub of DefaultNonPersistentObjectSpaceProvider.CreateObjectSpace()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.IObjectSpace> CreateObjectSpace01;

        /// <summary>Sets the stub of DefaultNonPersistentObjectSpaceProvider.CreateUpdatingObjectSpace(Boolean allowUpdateSchema)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool, DevExpress.ExpressApp.IObjectSpace> CreateUpdatingObjectSpaceBoolean;

        /// <summary>Sets the stub of DefaultNonPersistentObjectSpaceProvider.Dispose()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;

        /// <summary>Sets the stub of DefaultNonPersistentObjectSpaceProvider.UpdateSchema()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateSchema01;

        /// <summary>Initializes a new instance</summary>
        public StubFentaniaNonPersistentObjectSpaceProvider()
        {
            // Runs after the base parameterless constructor, so stub setup happens only once base
            // construction has finished.
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubFentaniaNonPersistentObjectSpaceProvider(DevExpress.ExpressApp.DC.ITypesInfo typesInfo, DevExpress.ExpressApp.DC.NonPersistentTypeInfoSource typeInfoSource) : 
                base(typesInfo, typeInfoSource)
        {
            // Both arguments are passed unchanged to the base constructor before stub setup runs.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating if the base method should be called instead of the fallback behavior</summary>
        public bool CallBase
        {
            get
            {
                // A new stub returns false here, the default for a bool field, until a test sets
                // it.
                return this.___callBase;
            }
            set
            {
                this.___callBase = value;
            }
        }
        
        /// <summary>Initializes the stub</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>
        /// Stays null until InstanceBehavior is assigned, which lets the getter fall back to the
        /// current default behavior.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        private bool ___callBase;

        /// <summary>
        /// Stays null until InstanceObserver is assigned, which lets the getter fall back to the
        /// current default observer.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Returns the stored behavior when one is set, otherwise the current default from
                // StubBehaviors.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                // Setting null makes the getter fall back to the current default again.
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // Returns the stored observer when one is set, otherwise the current default from
                // StubObservers.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                // Setting null makes the getter fall back to the current default observer.
                this.___instanceObserver = value;
            }
        }
    }
}
