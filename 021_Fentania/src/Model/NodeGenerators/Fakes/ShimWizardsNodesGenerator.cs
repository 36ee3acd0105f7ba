namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für WizardsNodesGenerator in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von WizardsNodesGenerator")]
    [ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimWizardsNodesGenerator : ShimBase<global::Fentania.Model.NodeGenerators.WizardsNodesGenerator>
    {
      /// <summary>
      /// Creates a shim that is not tied to one object. Instance-level delegates set through it
      /// then have no target to act on.
      /// </summary>
      public ShimWizardsNodesGenerator()
      {
      }
      
      /// <summary>
      /// Ties this shim to the given object. Instance delegates set here then detour calls on that
      /// object only.
      /// </summary>
      public ShimWizardsNodesGenerator(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator instance) : base(instance)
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
        // Write-only. The behavior applies to the whole target type.
        set
        {
          // Attaching again replaces the behavior set before.
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator), value);
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für .ctor()
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardsNodesGenerator> Constructor
      {
        [ShimMethodAttribute(".ctor", 20)]
        set
        {
          // The delegate receives the object being built. A null instance means every construction
          // is detoured.
          ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator), null, ".ctor", typeof(void), new Type[0]);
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
          // GenerateNodesCore is not public, so the non-public registration is needed.
          // this.Instance limits the detour to the bound object.
          ShimRuntime.SetShimNonPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Model.NodeGenerators.WizardsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode>(value))), typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator), this.Instance, "GenerateNodesCore", typeof(void), new Type[] {
          typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für &lt;GenerateNodesCore&gt;b__0(DevExpress.ExpressApp.Model.IModelAction)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction, bool> _GenerateNodesCoreb__0IModelAction
      {
        [ShimMethodAttribute("<GenerateNodesCore>b__0", 40)]
        set
        {
          // Static and non-public. The name must match the member name exactly as written,
          // including the angle brackets, or no detour takes effect.
          ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator), "<GenerateNodesCore>b__0", typeof(bool), new Type[] {
          typeof(global::DevExpress.ExpressApp.Model.IModelAction)});
        }
      }
      /// <summary>
      /// AllInstances-Member für WizardsNodesGenerator. Alle Verhaltensweisen, die für einen AllInstances-Shim angegeben sind,
      /// entsprechen auch Instanzverhaltensweisen, wobei jedoch der erste
      /// Parameter des Delegaten als die Instanz selbst übergeben wird.
      /// </summary>
      public static class AllInstances
      {
        /// <summary>
        /// Ersetzungsdelegat für GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode
        {
          [ShimMethodAttribute("GenerateNodesCore", 36)]
          set
          {
            // A null instance detours GenerateNodesCore on every object of the type.
            ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardsNodesGenerator), null, "GenerateNodesCore", typeof(void), new Type[] {
            typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
          }
        }
      }
    }
}
