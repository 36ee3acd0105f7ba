namespace Fentania.Actions.Fakes
{
    using System;
    using System.Diagnostics;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.ComponentModel.Design;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// Type StubAggregatedActionCategoryItem is a stub of <see cref="global::Fentania.Actions.AggregatedActionCategoryItem" />.
    /// </summary>
    [DebuggerDisplay("Stub of AggregatedActionCategoryItem")]
    [DebuggerNonUserCode]
    [StubClass(typeof(global::Fentania.Actions.AggregatedActionCategoryItem))]
    public class StubAggregatedActionCategoryItem : global::Fentania.Actions.AggregatedActionCategoryItem, IStub<global::Fentania.Actions.AggregatedActionCategoryItem>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Initializes a new instance of type StubAggregatedActionCategoryItem.
        /// </summary>
        public StubAggregatedActionCategoryItem(global::Fentania.Model.IModelCategoryLink info)
            : base(info)
        {
            // The base constructor runs before InitializeStub. Virtual calls made during base
            // construction therefore reach the overrides while the stub's fields are still null.
            this.InitializeStub();
        }

        /// <summary>
        /// Initializes the stub.
        /// </summary>
        private void InitializeStub()
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the stub should call the
        /// base implementation of all virtual methods.
        /// </summary>
        public bool CallBase { get; set; }

        /// <summary>
        /// Gets or sets the observer for all instances of this type.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            // With no observer set on this instance, the current observer from StubObservers is
            // used.
            get { return StubObservers.GetValueOrCurrent(___instanceObserver); }

            set { ___instanceObserver = value; }
        }
        private IStubObserver ___instanceObserver;

        /// <summary>
        /// Gets or sets the behaviour which controls how the instance of stub
        /// type should behave when a function, which isn't stubbed in this
        /// instance, is executed.
        /// </summary>
        /// <value>
        /// The values of the public <see cref="StubBehaviors"/> class contains
        /// possible values for setting the behaviour of the current stub
        /// instance. The default behaviour is obtained from
        /// <see cref="StubBehaviors.Current"/>.
        /// </value>
        public IStubBehavior InstanceBehavior
        {
            // With no behavior set on this instance, StubBehaviors.Current is returned at each
            // access.
            get { return StubBehaviors.GetValueOrCurrent(___instanceBehavior); }

            set { ___instanceBehavior = value; }
        }
        private IStubBehavior ___instanceBehavior;

        /// <summary>
        /// Sets the stub of ChoiceActionItem.OnItemChanged(ChoiceActionItem item, ChoiceActionItemChangesType changesType)
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Actions.ChoiceActionItem, global::DevExpress.ExpressApp.Actions.ChoiceActionItemChangesType> ItemChangedChoiceActionItemChoiceActionItemChangesType;

        /// <summary>
        /// Sets the stub of ChoiceActionItem.ToString()
        /// </summary>
        public override global::System.String ToString()
        {
            // The observer is notified before the delegate, base or behavior runs, so every
            // ToString call is recorded.
            var hook = this.InstanceObserver;
            if (hook != null)
            {
                var callback = (FakesDelegates.Func<String>)this.ToString;
                hook.Enter(typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem), callback);
            }

            // An assigned ToString01 wins, even when CallBase is true.
            if (ToString01 != null)
            {
                return ToString01();
            }

            if (this.CallBase)
            {
                return base.ToString();
            }
            else
            {
                // The behavior decides the result when neither a delegate nor CallBase applies.
                return this.InstanceBehavior.Result<StubAggregatedActionCategoryItem, String>(this, "ToString");
            }
        }

        /// <summary>
        /// Sets the stub of ChoiceActionItem.ToString()
        /// </summary>
        public FakesDelegates.Func<string> ToString01;
    }
}
