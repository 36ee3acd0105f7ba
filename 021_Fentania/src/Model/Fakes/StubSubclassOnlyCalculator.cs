/*
 * Provides a test double of SubclassOnlyCalculator<BaseClass> whose CalculateType can be replaced
 * through a public delegate field. A call first reports itself and its arguments to the instance
 * observer, if one resolves. It then returns the delegate's result when the delegate is set.
 * Otherwise it asks the instance behavior for a Type under the name "CalculateType".
 */
namespace Fentania.Model.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;

    /// <summary>
    /// Stub of <see cref="SubclassOnlyCalculator{BaseClass}"/>.
    /// </summary>
    [StubClass(typeof(SubclassOnlyCalculator<>))]
    [System.Diagnostics.DebuggerDisplay("Stub of SubclassOnlyCalculator`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class StubSubclassOnlyCalculator<BaseClass> : SubclassOnlyCalculator<BaseClass>, IStub<SubclassOnlyCalculator<BaseClass>>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Replacement for CalculateType that takes node and propertyName in order; its returned
        /// Type, null included, is passed back unchanged.
        /// </summary>
        public FakesDelegates.Func<IModelNode, string, System.Type> CalculateTypeIModelNodeString;

        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;

        public StubSubclassOnlyCalculator()
        {
            InitializeStub();
        }

        /// <summary>
        /// The result has two possible sources, the delegate and then InstanceBehavior, and this
        /// override never reads ___callBase or calls a base implementation.
        /// </summary>
        public override System.Type CalculateType(IModelNode node, string propertyName)
        {
            IStubObserver observer = ((IStubObservable)this).InstanceObserver;
            if (observer != null)
            {
                observer.Enter(typeof(SubclassOnlyCalculator<BaseClass>), new FakesDelegates.Func<IModelNode, string, System.Type>(this.CalculateType), node, propertyName);
            }

            FakesDelegates.Func<IModelNode, string, System.Type> stub = CalculateTypeIModelNodeString;
            if (stub != null)
            {
                return stub(node, propertyName);
            }

            return ((IStub)this).InstanceBehavior.Result<StubSubclassOnlyCalculator<BaseClass>, System.Type>(this, "CalculateType");
        }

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

        private void InitializeStub()
        {
        }

        /// <summary>
        /// While the per-instance field is null, the getter falls back to the library's current
        /// default behavior.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                return StubBehaviors.GetValueOrCurrent(___instanceBehavior);
            }
            set
            {
                ___instanceBehavior = value;
            }
        }

        /// <summary>
        /// While the field is null, the getter falls back to the current default observer; a null
        /// result means CalculateType records nothing.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                return StubObservers.GetValueOrCurrent(___instanceObserver);
            }
            set
            {
                ___instanceObserver = value;
            }
        }
    }
}
