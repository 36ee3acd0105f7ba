namespace Fentania.Model.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für Editors in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von Editors")]
    [ShimClassAttribute(typeof(global::Fentania.Model.Editors))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ShimEditors : ShimBase
    {
      /// <summary>
      /// The constructor is private because this shim has no instances. Everything on it is static
      /// and works on the type as a whole.
      /// </summary>
      private ShimEditors() : 
              base(typeof(global::Fentania.Model.Editors))
      {
      }
      
      /// <summary>
      /// Interceptiert die aktuelle Anwendungsdomäne und leitet alle Aufrufe auf dem
      /// Shim an ursprüngliche Zieldelegaten weiter.
      /// </summary>
      public static void BehaveAsCurrent()
      {
        // With no replacement delegates declared here, this leaves every member of Editors running
        // its real code.
        Behavior = ShimBehaviors.CurrentProxy;
      }
      
      /// <summary>
      /// Alle fehlenden Stub-Methoden lösen eine NotImplementedException wie normal aus. Diese trat
      /// vor Einfügung des Shims auf.
      /// </summary>
      public static void BehaveAsNotImplemented()
      {
        // After this, calls to shimmable members of Editors throw NotImplementedException.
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
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.Editors), value);
        }
      }
    }
}
