namespace Fentania.Helpers.Fakes
{
    using global::DevExpress.ExpressApp;
    using global::DevExpress.ExpressApp.DC;
    using global::DevExpress.ExpressApp.Model.Core;
    using global::DevExpress.ExpressApp.Model.NodeGenerators;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::Fentania.Utils;
    
    
    /// <summary>
    /// Shim-Typ für die Typ <see cref="T:Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper" />.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelBOModelClassNodesGeneratorHelper")]
    public class ShimModelBOModelClassNodesGeneratorHelper : ShimBase<global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper>
    {
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        public ShimModelBOModelClassNodesGeneratorHelper()
        {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        /// <param name="instance">Die zugrunde liegende Shim instance.</param>
        public ShimModelBOModelClassNodesGeneratorHelper(global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without their own detour run their real code for every instance until the
            // shims context ends.
            ShimBehaviors.AttachToType(typeof(ModelBOModelClassNodesGeneratorHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Calls that have no detour throw, so unplanned calls from the code under test show up
            // at once.
            ShimBehaviors.AttachToType(typeof(ModelBOModelClassNodesGeneratorHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Legt das Verhalten für diesen Shim-Typ fest.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Sets the fallback for members of this type that have no explicit detour.
                ShimBehaviors.AttachToType(typeof(ModelBOModelClassNodesGeneratorHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:DevExpress.ExpressApp.IDisposableExt" />.</param>
        public ShimModelBOModelClassNodesGeneratorHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Forwards only the IDisposableExt members of the bound helper to target.
            ShimRuntime.Bind<ModelBOModelClassNodesGeneratorHelper, ShimModelBOModelClassNodesGeneratorHelper, IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:Fentania.Utils.IDisposableExt2" />.</param>
        public ShimModelBOModelClassNodesGeneratorHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Forwards only the IDisposableExt2 members; each interface needs its own Bind call.
            ShimRuntime.Bind<ModelBOModelClassNodesGeneratorHelper, ShimModelBOModelClassNodesGeneratorHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:System.IDisposable" />.</param>
        public ShimModelBOModelClassNodesGeneratorHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Dispose on the shimmed helper is forwarded to target from here on.
            ShimRuntime.Bind<ModelBOModelClassNodesGeneratorHelper, ShimModelBOModelClassNodesGeneratorHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours the public constructor that takes a ModelBOModelClassNodesGenerator for all new
        /// instances; the real initialization is skipped.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper, global::DevExpress.ExpressApp.Model.NodeGenerators.ModelBOModelClassNodesGenerator> ConstructorModelBOModelClassNodesGenerator
        {
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The void return and the single parameter type must match the real constructor,
                // or the detour is not found.
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelBOModelClassNodesGeneratorHelper), null, ".ctor", typeof(void), typeof(ModelBOModelClassNodesGenerator));
            }
        }
        
        /// <summary>
        /// Replaces GenerateBOClass on the bound instance; the delegate gets the model node and the
        /// type info but not the helper.
        /// </summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode, global::DevExpress.ExpressApp.DC.ITypeInfo> GenerateBOClassModelNodeITypeInfo
        {
            [ShimMethodAttribute("GenerateBOClass", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The return type void followed by ModelNode and ITypeInfo picks the overload; the
                // order of the parameter types matters.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelBOModelClassNodesGeneratorHelper, ModelNode, ITypeInfo>(value), typeof(ModelBOModelClassNodesGeneratorHelper), base.Instance, "GenerateBOClass", typeof(void), typeof(ModelNode), typeof(ITypeInfo));
            }
        }
        
        /// <summary>
        /// Definiert ein Shim-Placeholderobjekt für den Typ <see cref="T:Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper" />, dessen Verhalten für alle Instanzen gilt.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// The delegate takes the helper first, then the same two arguments as the real
            /// GenerateBOClass.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.ModelBOModelClassNodesGeneratorHelper, global::DevExpress.ExpressApp.Model.Core.ModelNode, global::DevExpress.ExpressApp.DC.ITypeInfo> GenerateBOClassModelNodeITypeInfo
            {
                [ShimMethodAttribute("GenerateBOClass", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The null instance registers the detour for every helper of this type.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelBOModelClassNodesGeneratorHelper), null, "GenerateBOClass", typeof(void), typeof(ModelNode), typeof(ITypeInfo));
                }
            }
        }
    }
}
