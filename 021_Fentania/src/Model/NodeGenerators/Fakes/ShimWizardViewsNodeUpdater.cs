namespace Fentania.Model.NodeGenerators.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;


    /// <summary>
    /// Shim für WizardViewsNodeUpdater in Fentania
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von WizardViewsNodeUpdater")]
    [ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimWizardViewsNodeUpdater : ShimBase<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater>
    {
      /// <summary>
      /// Creates a shim that is not tied to one object. Instance-level delegates set through it
      /// then have no target to act on.
      /// </summary>
      public ShimWizardViewsNodeUpdater()
      {
      }
      
      /// <summary>
      /// Ties this shim to the given object. Instance delegates set here then detour calls on that
      /// object only.
      /// </summary>
      public ShimWizardViewsNodeUpdater(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater instance) : base(instance)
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
        // Write-only. The behavior applies to the whole target type, so every instance and every
        // static member of it is affected.
        set
        {
          // Attaching again replaces the behavior set before.
          ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), value);
        }
      }
      
      /// <summary>
      /// Bindet den Fake an die Fakeziel-aware-Schnittstelle.
      /// </summary>
      /// <param name="target">Fake-Ziel</param>
      public ShimWizardViewsNodeUpdater Bind(global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater target)
      {
        // A null target is rejected before anything is registered, so a failed call leaves the
        // shim unchanged.
        if (target == null)
            throw new ArgumentNullException("target");
        // Routes the interface members of the target through this shim. It returns this shim, so
        // calls can be chained.
        ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater, ShimWizardViewsNodeUpdater, global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>(this, target);
        return this;
      }
      
      /// <summary>
      /// Bindet den Fake an die Fakeziel-aware-Schnittstelle.
      /// </summary>
      /// <param name="target">Fake-Ziel</param>
      public ShimWizardViewsNodeUpdater Bind(global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater target)
      {
        // A null target throws ArgumentNullException here as well. This overload covers the
        // cached-updater interface rather than the generator-updater one.
        if (target == null)
            throw new ArgumentNullException("target");
        // Binding both interfaces takes two calls. Each call covers only the members of its own
        // interface.
        ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater, ShimWizardViewsNodeUpdater, global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater>(this, target);
        return this;
      }
      
      /// <summary>
      /// Ersetzungsdelegat für .ctor()
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater> Constructor
      {
        [ShimMethodAttribute(".ctor", 20)]
        set
        {
          // The delegate receives the object being built. A null instance means every construction
          // is detoured.
          ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), null, ".ctor", typeof(void), new Type[0]);
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für GetGoodbyeViewId(System.String)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetGoodbyeViewIdString
      {
        [ShimMethodAttribute("GetGoodbyeViewId", 24)]
        set
        {
          // This is a static method, so no instance is passed. The delegate replaces the view-id
          // lookup for every caller of the type.
          ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), "GetGoodbyeViewId", typeof(string), new Type[] {
          typeof(string)});
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für GetStepViewId(System.String, System.Int32)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, int, string> GetStepViewIdStringInt32
      {
        [ShimMethodAttribute("GetStepViewId", 24)]
        set
        {
          // The parameter types listed must match (string, int) in that order. The runtime selects
          // the overload by this signature, so reordering them breaks the match.
          ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), "GetStepViewId", typeof(string), new Type[] {
          typeof(string),
          typeof(int)});
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für GetWelcomeViewId(System.String)
      /// </summary>
      public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetWelcomeViewIdString
      {
        [ShimMethodAttribute("GetWelcomeViewId", 24)]
        set
        {
          // A static detour like GetGoodbyeViewId. It stays active for every caller until the
          // shims context ends.
          ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), "GetWelcomeViewId", typeof(string), new Type[] {
          typeof(string)});
        }
      }
      
      /// <summary>
      /// Ersetzungsdelegat für UpdateNode(DevExpress.ExpressApp.Model.Core.ModelNode)
      /// </summary>
      public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
      {
        [ShimMethodAttribute("UpdateNode", 20)]
        set
        {
          // Uncurrify adapts the delegate to the instance-first form. this.Instance limits the
          // detour to the bound object.
          ShimRuntime.SetShimPublicInstance(((global::System.Delegate)(global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode>(value))), typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), this.Instance, "UpdateNode", typeof(void), new Type[] {
          typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
        }
      }
      /// <summary>
      /// AllInstances-Member für WizardViewsNodeUpdater. Alle Verhaltensweisen, die für einen AllInstances-Shim angegeben sind,
      /// entsprechen auch Instanzverhaltensweisen, wobei jedoch der erste
      /// Parameter des Delegaten als die Instanz selbst übergeben wird.
      /// </summary>
      public static class AllInstances
      {
        /// <summary>
        /// Ersetzungsdelegat für UpdateNode(DevExpress.ExpressApp.Model.Core.ModelNode)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
        {
          [ShimMethodAttribute("UpdateNode", 20)]
          set
          {
            // A null instance applies the detour to all objects. The delegate's first argument is
            // the object being called.
            ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.WizardViewsNodeUpdater), null, "UpdateNode", typeof(void), new Type[] {
            typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode)});
          }
        }
      }
    }
}
