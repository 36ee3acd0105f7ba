/*
 * Test double for AggregatedActionsNodesGenerator that subclasses it and overrides
 * GenerateNodesCore and UpdateCachedNodes, so a test decides per instance what each call does.
 * Both overrides follow one order: a non-null replacement delegate field wins, otherwise CallBase
 * set to true runs the inherited code, otherwise the call is handed to InstanceBehavior by method
 * name. A test sets the delegates or CallBase after construction and before the code under test
 * calls the methods.
 */
namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;


    /// <summary>
    /// Eine Stubdefinition für Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator.
    /// </summary>
    [StubClassAttribute(typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator))]
    [DebuggerDisplay("Stub of AggregatedActionsNodesGenerator")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubAggregatedActionsNodesGenerator : global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator, IStub<global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Starts false, so a fresh stub sends any method without a delegate to the behavior rather
        /// than to the real generator.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initialisiert eine neue Instanz des Klassen-<see cref="StubAggregatedActionsNodesGenerator"/>, die auf der Grundlage einer bestimmten Schnittstellenstubdefinition implementiert wurde.
        /// </summary>
        public StubAggregatedActionsNodesGenerator()
        {
            // The initializer is empty, so a new stub has null delegates, CallBase false and no
            // behavior or observer of its own.
            this.InitializeStub();
        }
        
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
        
        protected override void GenerateNodesCore(global::DevExpress.ExpressApp.Model.Core.ModelNode root)
        {
            // Reading the field once into a local makes the null check and the call use the same
            // delegate, even if the field is reassigned in between.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> handler = this.GenerateNodesCoreModelNode;
            if (handler != null)
            {
                handler(root);
            }
            else if (this.___callBase)
            {
                // Reached only when no delegate is set and CallBase is true; the inherited method
                // gets the same root.
                base.GenerateNodesCore(root);
            }
            else
            {
                // With neither delegate nor CallBase, the behavior decides the outcome; the string
                // must match the overridden method's name.
                this.InstanceBehavior.VoidResult<StubAggregatedActionsNodesGenerator>(this, "GenerateNodesCore");
            }
        }
        
        public override void UpdateCachedNodes(global::DevExpress.ExpressApp.Model.Core.ModelNode root)
        {
            // Same order as GenerateNodesCore, but this override is public and checks
            // UpdateCachedNodesModelNode.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> handler = this.UpdateCachedNodesModelNode;
            if (handler != null)
            {
                handler(root);
            }
            else if (this.___callBase)
            {
                base.UpdateCachedNodes(root);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubAggregatedActionsNodesGenerator>(this, "UpdateCachedNodes");
            }
        }
        
        /// <summary>
        /// Ruft die Behavior-Instanz des Stubs ab oder legt diese fest; ist keine festgelegt, wird die aktuelle Standardbehavior-Instanz genutzt.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Evaluated on each read, so while no instance behavior is stored, the fallback
                // branches use whatever default is current at call time.
                return StubBehaviors.GetValueOrCurrent(this.___instanceBehavior);
            }
            set
            {
                this.___instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// Ruft die Observer-Instanz des Stubs ab oder legt diese fest; ist keine festgelegt, wird die aktuelle Standardobserver-Instanz genutzt.
        /// </summary>
        public IStubObserver InstanceObserver
        {
            get
            {
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Ersetzungsdelegat für GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode;
        
        /// <summary>
        /// Ersetzungsdelegat für UpdateCachedNodes(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateCachedNodesModelNode;
    }
}
