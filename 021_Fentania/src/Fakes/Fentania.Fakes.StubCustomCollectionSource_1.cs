/*
 * Wraps the generic collection source so tests can take over its CanApplyCriteria and
 * ObjectTypeInfo getters. Each getter first reports the read to InstanceObserver when one exists.
 * It then returns the matching delegate's result if that delegate is set, otherwise the base value
 * if CallBase is true, otherwise what InstanceBehavior produces for the accessor name. The
 * constructor passes the object space and list straight to the base, so the base builds its state
 * from them before the stub's own setup runs. The stub is generic over the same element type T as
 * the source it derives from.
 */
using System;
namespace Fentania.Fakes
{
    
    
    /// <summary>Stub type of Fentania.CustomCollectionSource`1 </summary>
    [Microsoft.QualityTools.Testing.Fakes.Stubs.StubClassAttribute(typeof(global::Fentania.CustomCollectionSource<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of CustomCollectionSource`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubCustomCollectionSource<T> : global::Fentania.CustomCollectionSource<T>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub<global::Fentania.CustomCollectionSource<T>>, Microsoft.QualityTools.Testing.Fakes.Stubs.IStub, Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable, Microsoft.QualityTools.Testing.Fakes.Stubs.IPartialStub
    {
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> AddObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.Data.Filtering.CriteriaOperator> ApplyCriteriaCoreCriteriaOperator;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ApplyDeleteObjectOnRemove01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IList<global::DevExpress.Xpo.SortProperty>> ApplySortingIListOfSortProperty;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action ApplyTopReturnedObjects01;
        /// <summary>
        /// Checked by the CanApplyCriteria getter ahead of CallBase; leave it null to fall through
        /// to the base or the behavior.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> CanApplyCriteriaGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> CreateCollection01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<string, bool> DefaultAllowAddStringOut;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.OutFunc<string, bool> DefaultAllowRemoveStringOut;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Dispose01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> DisposePreviousCollectionObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<int> GetCount01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDisplayableProperties01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.Data.Filtering.CriteriaOperator> GetTotalCriteria01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, global::System.Nullable<bool>> IsObjectFitForCollectionObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool> NeedResetCollectionOnCriteriaChanged01;
        /// <summary>
        /// Checked by the ObjectTypeInfo getter ahead of CallBase; leave it null to fall through.
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo> ObjectTypeInfoGet;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCollectionChanged01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCollectionChanging01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCollectionReloaded01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCollectionReloading01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCriteriaApplied01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCriteriaApplying01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnCriteriaChanging01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnObjectSpaceReloaded01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Reload01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object> RemoveObject;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetDisplayablePropertiesToCollection01;
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.IObjectSpace> SetObjectSpaceIObjectSpace;
        /// <summary>
        /// False by default, so an unconfigured stub answers CanApplyCriteria and ObjectTypeInfo
        /// from InstanceBehavior, not from the base.
        /// </summary>
        private bool ___callBase;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior ___instanceBehavior;
        private Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver ___instanceObserver;

        /// <summary>Initializes a new instance</summary>
        public StubCustomCollectionSource(global::DevExpress.ExpressApp.IObjectSpace objectSpace, global::System.Collections.Generic.IList<T> collection)
            : base(objectSpace, collection)
        {
            // The base constructor has already run with objectSpace and collection. If it reads
            // CanApplyCriteria or ObjectTypeInfo, those reads happen while every hook is null and
            // CallBase is still false, so InstanceBehavior answers them.
            this.InitializeStub();
        }

        /// <summary>Gets or sets the value of CallBase</summary>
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
        
        #region Partial methods
        
        
        #endregion
        
        /// <summary> Initializes the stub. </summary>
        private void InitializeStub()
        {
        }
        
        /// <summary> Gets or sets the behavior of the stub </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubBehavior InstanceBehavior
        {
            get
            {
                // A null field yields the shared current behavior, which then answers every getter
                // that has no hook and no CallBase.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary> Gets or sets an observer for the stub context </summary>
        public Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObserver InstanceObserver
        {
            get
            {
                // A null field yields the shared current observer; a null result switches
                // recording off in both getters.
                return Microsoft.QualityTools.Testing.Fakes.Stubs.StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        public override bool CanApplyCriteria
        {
            get
            {
                // The observer hears of the read before the result is chosen, so the read is
                // recorded even if the hook or behavior then throws.
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    // Builds a delegate for the CanApplyCriteria getter on the generic base type
                    // to hand to the observer; the true argument marks the getter, whereas the
                    // ApplicationHost setter passes false.
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<bool>), this, typeof(global::Fentania.CustomCollectionSource<T>), "CanApplyCriteria", true, typeof(bool))));
                    stubContext.Enter(typeof(global::Fentania.CustomCollectionSource<T>), property);
                }
                // Example: CanApplyCriteriaGet = () => false makes the getter return false even
                // with CallBase true, because the hook is checked first.
                var hook = this.CanApplyCriteriaGet;
                if (hook != null)
                {
                    return hook();
                }
                // No hook and CallBase true: the base class's own CanApplyCriteria decides.
                if ((this.___callBase == true))
                {
                    return base.CanApplyCriteria;
                }
                else
                {
                    // Last resort: the behavior supplies the bool, keyed by get_CanApplyCriteria;
                    // what it returns depends on the behavior in force.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubCustomCollectionSource<T>, global::System.Boolean>(this, "get_CanApplyCriteria");
                }
            }
        }
        public override DevExpress.ExpressApp.DC.ITypeInfo ObjectTypeInfo
        {
            get
            {
                // Same observer step as CanApplyCriteria, this time naming ObjectTypeInfo.
                var stubContext = ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStubObservable)this).InstanceObserver;
                if (stubContext != null)
                {
                    var property = ((global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo>)(global::Microsoft.QualityTools.Testing.Fakes.Stubs.StubRuntime.BindProperty(typeof(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.DC.ITypeInfo>), this, typeof(global::Fentania.CustomCollectionSource<T>), "ObjectTypeInfo", true, typeof(global::DevExpress.ExpressApp.DC.ITypeInfo))));
                    stubContext.Enter(typeof(global::Fentania.CustomCollectionSource<T>), property);
                }
                // A hook that returns a prepared ITypeInfo lets a test control type metadata
                // without touching the base.
                var hook = this.ObjectTypeInfoGet;
                if (hook != null)
                {
                    return hook();
                }
                if ((this.___callBase == true))
                {
                    // The base value is used only when the test has opted in through CallBase.
                    return base.ObjectTypeInfo;
                }
                else
                {
                    // Behavior fallback keyed by get_ObjectTypeInfo; whatever it produces,
                    // including null, reaches the caller unchanged.
                    return ((Microsoft.QualityTools.Testing.Fakes.Stubs.IStub)(this)).InstanceBehavior.Result<global::Fentania.Fakes.StubCustomCollectionSource<T>, global::DevExpress.ExpressApp.DC.ITypeInfo>(this, "get_ObjectTypeInfo");
                }
            }
        }
    }
}
