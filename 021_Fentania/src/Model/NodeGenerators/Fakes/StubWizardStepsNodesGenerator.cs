/*
 * Test double for WizardStepsNodesGenerator that overrides the protected GenerateNodesCore and the
 * public UpdateCachedNodes so a test controls both. Every call takes the first path that applies:
 * the replacement delegate field, then the inherited method when CallBase is true, then
 * InstanceBehavior given the method name. Because GenerateNodesCore is protected, the test reaches
 * it through the base class calling it, while its replacement is set on the public
 * GenerateNodesCoreModelNode field.
 */
namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;


    /// <summary>
    /// Eine Stubdefinition für Fentania.Model.NodeGenerators.WizardStepsNodesGenerator.
    /// </summary>
    [StubClassAttribute(typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator))]
    [DebuggerDisplayAttribute("Stub of WizardStepsNodesGenerator")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class StubWizardStepsNodesGenerator : global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator, IStub<global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator>, IStub, IStubObservable, IPartialStub
    {
        /// <summary>
        /// Defaults to false, so by default the real generator's code never runs unless a test asks
        /// for it.
        /// </summary>
        private bool ___callBase;
        private IStubBehavior ___instanceBehavior;
        private IStubObserver ___instanceObserver;
        
        /// <summary>
        /// Initialisiert eine neue Instanz des Klassen-<see cref="StubWizardStepsNodesGenerator"/>, die auf der Grundlage einer bestimmten Schnittstellenstubdefinition implementiert wurde.
        /// </summary>
        public StubWizardStepsNodesGenerator()
        {
            // The initializer is empty, leaving every delegate null and CallBase false.
            this.InitializeStub();
        }
        
        /// <summary>
        /// Checked after the delegate, so setting it does nothing for a method whose delegate is
        /// assigned.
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
        
        protected override void GenerateNodesCore(global::DevExpress.ExpressApp.Model.Core.ModelNode root)
        {
            // A local snapshot guarantees that the delegate found non-null is the one invoked.
            global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> handler = this.GenerateNodesCoreModelNode;
            if (handler != null)
            {
                handler(root);
            }
            else if (this.___callBase)
            {
                // Used only when no delegate is set and CallBase is true; root is passed on as
                // received.
                base.GenerateNodesCore(root);
            }
            else
            {
                // No delegate and no CallBase: the behavior resolves this call, identified by this
                // stub and the method name.
                this.InstanceBehavior.VoidResult<StubWizardStepsNodesGenerator>(this, "GenerateNodesCore");
            }
        }
        
        public override void UpdateCachedNodes(global::DevExpress.ExpressApp.Model.Core.ModelNode root)
        {
            // Same precedence as GenerateNodesCore, here with UpdateCachedNodesModelNode and
            // base.UpdateCachedNodes.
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
                this.InstanceBehavior.VoidResult<StubWizardStepsNodesGenerator>(this, "UpdateCachedNodes");
            }
        }
        
        /// <summary>
        /// Ruft die Behavior-Instanz des Stubs ab oder legt diese fest; ist keine festgelegt, wird die aktuelle Standardbehavior-Instanz genutzt.
        /// </summary>
        public IStubBehavior InstanceBehavior
        {
            get
            {
                // A stored behavior is used when present; otherwise the current default is fetched
                // on every access.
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
                // Resolved like InstanceBehavior, with the current default observer as fallback.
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
