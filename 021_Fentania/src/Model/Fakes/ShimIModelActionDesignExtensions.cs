namespace Fentania.Model.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für IModelActionDesignExtensions in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von IModelActionDesignExtensions")]
    [ShimClassAttribute(typeof(global::Fentania.Model.IModelActionDesignExtensions))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ShimIModelActionDesignExtensions : ShimBase
    {
      /// <summary>
      /// The constructor is private because the shim has no instances. All members are static.
      /// </summary>
      private ShimIModelActionDesignExtensions() : 
              base(typeof(global::Fentania.Model.IModelActionDesignExtensions))
      {
      }
      
      /// <summary>
      /// Ersetzungsdelegat für AggregatedActions(DevExpress.ExpressApp.Model.IModelActionDesign)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelActionDesign, global::Fentania.Model.IModelAggregatedActions> AggregatedActionsIModelActionDesign
      {
        [ShimMethodAttribute("AggregatedActions", 24)]
        set
        {
          // AggregatedActions is static, so the detour covers every caller. The delegate must
          // return the aggregated-actions node for the given design node.
          ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelActionDesignExtensions), "AggregatedActions", typeof(global::Fentania.Model.IModelAggregatedActions), new Type[] {
          typeof(global::DevExpress.ExpressApp.Model.IModelActionDesign)});
        }
      }
      
      /// <summary>
      /// Interceptiert die aktuelle Anwendungsdomäne und leitet alle Aufrufe auf dem
      /// Shim an ursprüngliche Zieldelegaten weiter.
      /// </summary>
      public static void BehaveAsCurrent()
      {
        // After this, AggregatedActions runs its real code when no delegate is set.
        Behavior = ShimBehaviors.CurrentProxy;
      }
      
      /// <summary>
      /// Alle fehlenden Stub-Methoden lösen eine NotImplementedException wie normal aus. Diese trat
      /// vor Einfügung des Shims auf.
      /// </summary>
      public static void BehaveAsNotImplemented()
      {
        // After this, AggregatedActions throws NotImplementedException when no delegate is set.
        Behavior = ShimBehaviors.NotImplemented;
      }
      
      /// <summary>
      /// Behavior zum Steuern des Shims festlegen
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
      {
        // Write-only. The behavior applies to the whole type.
        set
        {
          // Attaching again replaces the behavior set before.
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.IModelActionDesignExtensions), value);
        }
      }
    }
}
