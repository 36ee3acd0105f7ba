using DevExpress.ExpressApp;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;


namespace Fentania.Fakes
{
    /// <summary>Stub type of Fentania.Updater</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Stub of Updater")]
    [StubClass(typeof(Fentania.Updater))]
    public class StubUpdater : Fentania.Updater, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<Fentania.Updater>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        
        private bool ___callBase;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>
        /// These delegate fields are declared but no override in this file reads them, so setting
        /// them changes nothing here.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, IDbCommand> CreateCommandString;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, string, string, object[]> OnStatusUpdatingStringStringStringObjectArray;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateDatabaseAfterUpdateSchema01;
        
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action UpdateDatabaseBeforeUpdateSchema01;
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public StubUpdater(IObjectSpace objectSpace, System.Version currentDBVersion) : 
                base(objectSpace, currentDBVersion)
        {
            // InitializeStub is empty; construction adds nothing beyond the base constructor.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value that indicates if the base method should be called instead of the fallback behavior.</summary>
        public bool CallBase
        {
            // CallBase is stored here, yet no override in this type reads it.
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
        
        /// <summary>Gets or sets the value that determines what actions the stub should take instead of invoking the original method.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null per-instance behaviour resolves to the current global behaviour.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the observer for invocations and behaviors of this stub instance.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null per-instance observer resolves to the current global observer.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
    }
}
