/*
 * Test double for MultipleLookupNodesGeneratorUpdater: it inherits the real updater and overrides
 * UpdateCachedNode and UpdateNode with a fixed dispatch. A call goes to the matching public
 * delegate field when that field is non-null; failing that, to the base implementation if CallBase
 * is true; failing that, to InstanceBehavior with the method name. Setting a delegate therefore
 * overrides CallBase for that one method, while the other method keeps its own path.
 */
namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;


    /// <summary>
    /// Eine Stubdefinition für Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater.
    /// </summary>
    [StubClassAttribute(typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater))]
    [DebuggerDisplayAttribute("Stub of MultipleLookupNodesGeneratorUpdater")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubMultipleLookupNodesGeneratorUpdater : global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater, IStub<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Left false unless a test sets CallBase, so unhandled calls reach the behavior instead of
        /// the inherited logic.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initialisiert eine neue Instanz des Klassen-<see cref="StubMultipleLookupNodesGeneratorUpdater"/>, die auf der Grundlage einer bestimmten Schnittstellenstubdefinition implementiert wurde.
        /// </summary>
        public StubMultipleLookupNodesGeneratorUpdater()
        {
            // Nothing is set up beyond field defaults, since the initializer body is empty.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Applies to both overrides at once; a delegate assigned to either method still takes
        /// precedence for that method.
        /// </summary>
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
        
        public override void UpdateCachedNode(global::DevExpress.ExpressApp.Model.Core.ModelNode node)
        {
            // Copying the delegate to a local first means the same instance is checked and called,
            // even under concurrent reassignment.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> handler = this.UpdateCachedNodeModelNode;
            if (handler != null)
            {
                handler(node);
            }
            else if (this.___callBase)
            {
                // Only with no delegate and CallBase on; the same node is passed through
                // unchanged.
                base.UpdateCachedNode(node);
            }
            else
            {
                // Neither delegate nor CallBase applies, so the outcome of this void call is left
                // to the behavior.
                this.InstanceBehavior.VoidResult<StubMultipleLookupNodesGeneratorUpdater>(this, "UpdateCachedNode");
            }
        }
        
        public override void UpdateNode(global::DevExpress.ExpressApp.Model.Core.ModelNode node)
        {
            // Mirrors UpdateCachedNode, but checks UpdateNodeModelNode and falls back to
            // base.UpdateNode.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> handler = this.UpdateNodeModelNode;
            if (handler != null)
            {
                handler(node);
            }
            else if (this.___callBase)
            {
                base.UpdateNode(node);
            }
            else
            {
                this.InstanceBehavior.VoidResult<StubMultipleLookupNodesGeneratorUpdater>(this, "UpdateNode");
            }
        }
        
        /// <summary>
        /// Ruft die Behavior-Instanz des Stubs ab oder legt diese fest; ist keine festgelegt, wird die aktuelle Standardbehavior-Instanz genutzt.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // Re-resolved on each get, so clearing the field to null makes the stub follow the
                // current default again.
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
                // Falls back to the current default observer while no observer is stored.
                return StubObservers.GetValueOrCurrent(this.___instanceObserver);
            }
            set
            {
                this.___instanceObserver = value;
            }
        }
        
        /// <summary>
        /// Ersetzungsdelegat für UpdateCachedNode(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateCachedNodeModelNode;
        
        /// <summary>
        /// Ersetzungsdelegat für UpdateNode(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode;
    }
}
