/*
 * Test double for the weak collection helper, whose two overrides handle collection change
 * notifications and supply a criteria. Each follows the same order: notify the instance observer
 * if one is found, run the test-assigned delegate field if present, forward to the real helper
 * when CallBase is true, and otherwise let the instance behavior decide. The constructor passes
 * the session, owner object, back-reference member and transaction flag to the real helper, so its
 * setup always runs.
 */
namespace Fentania.DC.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using global::DevExpress.Xpo;
    
    
    /// <summary>Stub type of Fentania.DC.XPWeakCollectionHelper`1</summary>
    [StubClass(typeof(XPWeakCollectionHelper<>))]
    [DebuggerDisplay("Stub of XPWeakCollectionHelper`1")]
    [DebuggerNonUserCode()]
    public class StubXPWeakCollectionHelper<T> : XPWeakCollectionHelper<T>, IStub<XPWeakCollectionHelper<T>>, IStub, IStubObservable, IPartialStub
    {
        
        /// <summary>Sets the stub of XPWeakCollectionHelper`1.CollectionOnCollectionChanged(Object sender, XPCollectionChangedEventArgs args)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Object, DevExpress.Xpo.XPCollectionChangedEventArgs> CollectionOnCollectionChangedObjectXPCollectionChangedEventArgs;
        
        /// <summary>Sets the stub of XPWeakCollectionHelper`1.GetCriteria()</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator> GetCriteria01;

        /// <summary>
        /// False by default, so unhooked members go to the behavior rather than to the real helper
        /// logic.
        /// </summary>
        private bool ___callBase;

        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Null until assigned; the getter then falls back to the current observer, and a null
        /// result means no notification happens.
        /// </summary>
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;
        
        /// <summary>Gets or sets a value that indicates whether to call the base method if there is no delegate assigned to this method.</summary>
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

        /// <summary>Sets the stub of XPWeakCollectionHelper`1.CollectionOnCollectionChanged(Object sender, XPCollectionChangedEventArgs args)</summary>
        protected override void CollectionOnCollectionChanged(object sender, DevExpress.Xpo.XPCollectionChangedEventArgs args)
        {
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.Xpo.XPCollectionChangedEventArgs> callback = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.Xpo.XPCollectionChangedEventArgs>(this.CollectionOnCollectionChanged);
                // The observer gets both the sender and the event arguments, with a callback bound
                // to this override, before any hook or base logic sees the change.
                observer.Enter(typeof(Fentania.DC.XPWeakCollectionHelper<T>), callback, sender, args);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, DevExpress.Xpo.XPCollectionChangedEventArgs> hook = this.CollectionOnCollectionChangedObjectXPCollectionChangedEventArgs;
            if ((hook != null))
            {
                hook(sender, args);
                // Returning here means the real helper's reaction to the change never runs unless
                // the hook does it itself.
                return;
            }
            if ((this.___callBase == true))
            {
                // Only with CallBase true does the real helper process the change event.
                base.CollectionOnCollectionChanged(sender, args);
            }
            else
            {
                ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.VoidResult<StubXPWeakCollectionHelper<T>>(this, "CollectionOnCollectionChanged");
            }
        }

        /// <summary>Sets the stub of XPWeakCollectionHelper`1.GetCriteria()</summary>
        protected override DevExpress.Data.Filtering.CriteriaOperator GetCriteria()
        {
            // Same dispatch order as the change handler, with a CriteriaOperator result instead of
            // void.
            Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver observer = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)(this)).InstanceObserver;
            if ((observer != null))
            {
                Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator> callback = new Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator>(this.GetCriteria);
                observer.Enter(typeof(Fentania.DC.XPWeakCollectionHelper<T>), callback);
            }
            Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator> hook = this.GetCriteria01;
            if ((hook != null))
            {
                // A test can supply any criteria here, including null, and it reaches the caller
                // unchanged.
                return hook();
            }
            if ((this.___callBase == true))
            {
                // With CallBase true the real helper builds the criteria from its own state.
                return base.GetCriteria();
            }
            else
            {
                // Otherwise the behavior supplies the criteria, keyed by the stub type and the
                // name GetCriteria.
                return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<StubXPWeakCollectionHelper<T>, DevExpress.Data.Filtering.CriteriaOperator>(this, "GetCriteria");
            }
        }
        
        /// <summary>Initializes and adds instance behavior for a Stub instance.</summary>
        private void InitializeStub()
        {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // Falls back to the current default behavior when none was set, so the overrides
                // never see a null behavior.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>Gets or sets the instance observer.</summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>Initializes a new instance</summary>
        public StubXPWeakCollectionHelper(DevExpress.Xpo.Session session, object ownerObject, DevExpress.ExpressApp.DC.IMemberInfo backReferenceMemberInfo, bool inTransaction) : 
                base(session, ownerObject, backReferenceMemberInfo, inTransaction)
        {
            // Stub setup runs after the base helper constructor returns, so any override reached
            // during that construction finds no hooks and CallBase false.
            this.InitializeStub();
        }
    }
}
