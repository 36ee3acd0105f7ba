/*
 * Stub of ICollectionCriteriaProvider for Microsoft Fakes tests: a test assigns the public
 * GetCriteria delegate field, and the interface method returns whatever that delegate returns. If
 * an instance observer is present it is told of the call first. With no delegate assigned, the
 * instance behavior supplies the result.
 */
using System;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.DC.Fakes {
    /// <summary>
    /// Stub type of Fentania.DC.ICollectionCriteriaProvider
    /// </summary>
    [StubClass(typeof(global::Fentania.DC.ICollectionCriteriaProvider))]
    [DebuggerDisplay("Stub of ICollectionCriteriaProvider")]
    [DebuggerNonUserCode]
    public class StubICollectionCriteriaProvider : StubBase<global::Fentania.DC.ICollectionCriteriaProvider>, global::Fentania.DC.ICollectionCriteriaProvider {
        /// <summary>
        /// Sets the stub of ICollectionCriteriaProvider.GetCriteria()
        /// </summary>
        public FakesDelegates.Func<CriteriaOperator> GetCriteria;
        /// <summary>
        /// Initializes a new instance of the <see cref="StubICollectionCriteriaProvider"/> class.
        /// </summary>
        public StubICollectionCriteriaProvider() {
        }
        /// <summary>
        /// Explicit interface implementation, so it is reached only through an
        /// ICollectionCriteriaProvider reference; the public field with the same name is a separate
        /// member that holds the test's delegate.
        /// </summary>
        CriteriaOperator global::Fentania.DC.ICollectionCriteriaProvider.GetCriteria() {
            IStubObserver observer = ((IStubObservable)(this)).InstanceObserver;
            if (observer != null) {
                FakesDelegates.Func<CriteriaOperator> call = new FakesDelegates.Func<CriteriaOperator>(((global::Fentania.DC.ICollectionCriteriaProvider) (this)).GetCriteria);
                observer.Enter(typeof(global::Fentania.DC.ICollectionCriteriaProvider), call);
            }
            // The field is read once into a local, so the null check and the call use the same
            // delegate even if the field is reassigned meanwhile.
            FakesDelegates.Func<CriteriaOperator> stub = GetCriteria;
            if ((stub != null)) {
                return stub();
            }
            // Reached only when no delegate is set; the behavior is keyed by the fully qualified
            // interface member name.
            return ((IStub)(this)).InstanceBehavior.Result<StubICollectionCriteriaProvider, global::DevExpress.Data.Filtering.CriteriaOperator>(this, "Fentania.DC.ICollectionCriteriaProvider.GetCriteria");
        }
    }
}
