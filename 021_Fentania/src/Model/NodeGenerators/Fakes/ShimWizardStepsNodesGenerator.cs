namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für WizardStepsNodesGenerator in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von WizardStepsNodesGenerator")]
    [ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimWizardStepsNodesGenerator : ShimBase<global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator>
    {
      /// <summary>
      /// Creates a shim that is not tied to one object. Instance-level delegates set through it
      /// then have no target to act on.
      /// </summary>
      public ShimWizardStepsNodesGenerator()
      {
      }
      
      /// <summary>
      /// Ties this shim to the given object. Instance delegates set here then detour calls on that
      /// object only.
      /// </summary>
      public ShimWizardStepsNodesGenerator(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator instance) : base(instance)
      {
      }
      
      /// <summary>
      /// Interceptiert die aktuelle Anwendungsdomäne und leitet alle Aufrufe auf dem
      /// Shim an ursprüngliche Zieldelegaten weiter.
      /// </summary>
      public static void BehaveAsCurrent()
      {
        // After this, members with no delegate set run their real code instead of throwing.
        Behavior = ShimBehaviors.CurrentProxy;
      }
      
      /// <summary>
      /// Alle fehlenden Stub-Methoden lösen eine NotImplementedException wie normal aus. Diese trat
      /// vor Einfügung des Shims auf.
      /// </summary>
      public static void BehaveAsNotImplemented()
      {
        // After this, any shimmed member with no delegate set throws NotImplementedException.
        Behavior = ShimBehaviors.NotImplemented;
      }
      
      /// <summary>
      /// Behavior zum Steuern des Shims festlegen
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
      {
        // Write-only. The behavior applies to the whole target type, not to one shim object, so it
        // also affects other tests in the same shims context.
        set
        {
          // Attaching again replaces the behavior set before.
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator), value);
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für .ctor()
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator> Constructor
      {
        [ShimMethodAttribute(".ctor", 20)]
        set
        {
          // The delegate receives the object being built. Passing null as the instance means every
          // construction of this type is detoured.
          ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator), null, ".ctor", typeof(void), new Type[0]);
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode)
      /// </summary>
      public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode
      {
        [ShimMethodAttribute("GenerateNodesCore", 36)]
        set
        {
          // Uncurrify turns the one-argument delegate into the instance-plus-argument form the
          // runtime expects. Passing this.Instance limits the detour to the bound object. The
          // method is not public, so the non-public registration is needed.
          ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode>(value))), typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator), this.Instance, "GenerateNodesCore", typeof(void), new Type[] {
          typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
        }
      }
      /// <summary>
      /// AllInstances-Member für WizardStepsNodesGenerator. Alle Verhaltensweisen, die für einen AllInstances-Shim angegeben sind,
      /// entsprechen auch Instanzverhaltensweisen, wobei jedoch der erste
      /// Parameter des Delegaten als die Instanz selbst übergeben wird.
      /// </summary>
      public static class AllInstances
      {
        /// <summary>
        /// Ersetzungsdelegat für GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode
        {
          [ShimMethodAttribute("GenerateNodesCore", 36)]
          set
          {
            // A null instance applies the delegate to every object of the type. The delegate gets
            // the object as its first argument.
            ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardStepsNodesGenerator), null, "GenerateNodesCore", typeof(void), new Type[] {
            typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
          }
        }
      }
    }
}
