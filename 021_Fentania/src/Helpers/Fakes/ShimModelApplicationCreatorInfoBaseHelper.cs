namespace Fentania.Helpers.Fakes
{
    using global::DevExpress.ExpressApp;
    using global::DevExpress.ExpressApp.Model.Core;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::Fentania.Utils;
    
    
    /// <summary>
    /// Shim-Typ für die Typ <see cref="T:Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper" />.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelApplicationCreatorInfoBaseHelper")]
    public class ShimModelApplicationCreatorInfoBaseHelper : ShimBase<global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper>
    {
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        public ShimModelApplicationCreatorInfoBaseHelper()
        {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        /// <param name="instance">Die zugrunde liegende Shim instance.</param>
        public ShimModelApplicationCreatorInfoBaseHelper(global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Uncovered members of every instance run their real code from now until the shims
            // context is disposed.
            ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorInfoBaseHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member that has no explicit detour now throws, which exposes calls the test did
            // not expect.
            ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorInfoBaseHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Legt das Verhalten für diesen Shim-Typ fest.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Sets the fallback for all members of this type that have no explicit shim; a
                // later call replaces an earlier one.
                ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorInfoBaseHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:DevExpress.ExpressApp.IDisposableExt" />.</param>
        public ShimModelApplicationCreatorInfoBaseHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Only members declared by IDisposableExt are forwarded to target; calls through the
            // other interfaces are left as they are.
            ShimRuntime.Bind<ModelApplicationCreatorInfoBaseHelper, ShimModelApplicationCreatorInfoBaseHelper, IDisposableExt>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:Fentania.Utils.IDisposableExt2" />.</param>
        public ShimModelApplicationCreatorInfoBaseHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Each interface is bound in its own call, so binding IDisposableExt2 leaves
            // IDisposableExt and IDisposable unchanged.
            ShimRuntime.Bind<ModelApplicationCreatorInfoBaseHelper, ShimModelApplicationCreatorInfoBaseHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:System.IDisposable" />.</param>
        public ShimModelApplicationCreatorInfoBaseHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Dispose calls on the shimmed object now go to target, so a test can watch or stop
            // the cleanup.
            ShimRuntime.Bind<ModelApplicationCreatorInfoBaseHelper, ShimModelApplicationCreatorInfoBaseHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Replaces the public constructor that takes a ModelApplicationCreatorInfoBase; the real
        /// constructor body does not run while this detour is set.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase> ConstructorModelApplicationCreatorInfoBase
        {
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The parameter type list picks the overload, so a change to the real constructor
                // signature breaks this lookup.
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelApplicationCreatorInfoBaseHelper), null, ".ctor", typeof(void), typeof(ModelApplicationCreatorInfoBase));
            }
        }
        
        /// <summary>
        /// Replaces the NodesInfoByInterfaceType getter for the bound instance; the test supplies
        /// the dictionary keyed by interface type.
        /// </summary>
        public FakesDelegates.Func<global::System.Collections.Generic.Dictionary<global::System.Type, global::DevExpress.ExpressApp.Model.Core.ModelNodeInfo>> NodesInfoByInterfaceTypeGet
        {
            [ShimMethodAttribute("get_NodesInfoByInterfaceType", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify adds the instance parameter that the runtime passes to instance
                // detours, and base.Instance narrows the detour to that one object.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelApplicationCreatorInfoBaseHelper, Dictionary<Type, ModelNodeInfo>>(value), typeof(ModelApplicationCreatorInfoBaseHelper), base.Instance, "get_NodesInfoByInterfaceType", typeof(Dictionary<Type, ModelNodeInfo>));
            }
        }
        
        /// <summary>
        /// Definiert ein Shim-Placeholderobjekt für den Typ <see cref="T:Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper" />, dessen Verhalten für alle Instanzen gilt.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Applies to every helper instance, and the delegate receives the instance that was
            /// called.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelApplicationCreatorInfoBaseHelper, global::System.Collections.Generic.Dictionary<global::System.Type, global::DevExpress.ExpressApp.Model.Core.ModelNodeInfo>> NodesInfoByInterfaceTypeGet
            {
                [ShimMethodAttribute("get_NodesInfoByInterfaceType", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // A null instance means all instances; a detour bound to one instance still
                    // wins for that object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelApplicationCreatorInfoBaseHelper), null, "get_NodesInfoByInterfaceType", typeof(Dictionary<Type, ModelNodeInfo>));
                }
            }
        }
    }
}
