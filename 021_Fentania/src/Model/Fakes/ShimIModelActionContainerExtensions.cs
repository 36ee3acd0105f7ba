namespace Fentania.Model.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für IModelActionContainerExtensions in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von IModelActionContainerExtensions")]
    [ShimClassAttribute(typeof(global::Fentania.Model.IModelActionContainerExtensions))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ShimIModelActionContainerExtensions : ShimBase
    {
      /// <summary>
      /// The constructor is private because the shim has no instances. All members are static.
      /// </summary>
      private ShimIModelActionContainerExtensions() : 
              base(typeof(global::Fentania.Model.IModelActionContainerExtensions))
      {
      }
      
      /// <summary>
      /// Interceptiert die aktuelle Anwendungsdomäne und leitet alle Aufrufe auf dem
      /// Shim an ursprüngliche Zieldelegaten weiter.
      /// </summary>
      public static void BehaveAsCurrent()
      {
        // After this, Category runs its real code when no delegate is set.
        Behavior = ShimBehaviors.CurrentProxy;
      }
      
      /// <summary>
      /// Alle fehlenden Stub-Methoden lösen eine NotImplementedException wie normal aus. Diese trat
      /// vor Einfügung des Shims auf.
      /// </summary>
      public static void BehaveAsNotImplemented()
      {
        // After this, Category throws NotImplementedException when no delegate is set.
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
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.IModelActionContainerExtensions), value);
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für Category(DevExpress.ExpressApp.SystemModule.IModelActionContainer)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.SystemModule.IModelActionContainer, string> CategoryIModelActionContainer
      {
        [ShimMethodAttribute("Category", 24)]
        set
        {
          // Category is static, so the detour covers every caller of it until the shims context
          // ends. The delegate gets the container and returns the string.
          ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelActionContainerExtensions), "Category", typeof(string), new Type[] {
          typeof(global::DevExpress.ExpressApp.SystemModule.IModelActionContainer)});
        }
      }
    }
}
