namespace Fentania.Helpers.Fakes
{
    using global::DevExpress.ExpressApp;
    using global::DevExpress.ExpressApp.Model.Core;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::Fentania.Utils;
    
    
    /// <summary>
    /// Shim-Typ für die Typ <see cref="T:Fentania.Helpers.ModelApplicationCreatorHelper" />.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelApplicationCreatorHelper))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelApplicationCreatorHelper")]
    public class ShimModelApplicationCreatorHelper : ShimBase<global::Fentania.Helpers.ModelApplicationCreatorHelper>
    {
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        public ShimModelApplicationCreatorHelper()
        {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        /// <param name="instance">Die zugrunde liegende Shim instance.</param>
        public ShimModelApplicationCreatorHelper(global::Fentania.Helpers.ModelApplicationCreatorHelper instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes every member of this type that has no shim of its own to its real
            // implementation, for all instances and for the rest of the current shims context.
            ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Makes every member of this type that has no shim of its own throw when called, so a
            // test fails loudly on calls it did not plan for.
            ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Legt das Verhalten für diesen Shim-Typ fest.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Applies the given behavior to all members of this type that have no explicit
                // shim; it takes effect from here on, so set it before the code under test runs.
                ShimBehaviors.AttachToType(typeof(ModelApplicationCreatorHelper), value);
            }
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:DevExpress.ExpressApp.IDisposableExt" />.</param>
        public ShimModelApplicationCreatorHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // The helper is bound through each interface it implements separately, so only the
            // members of IDisposableExt are routed to target here.
            ShimRuntime.Bind<ModelApplicationCreatorHelper, ShimModelApplicationCreatorHelper, IDisposableExt>(this, target);
            // Returns this shim so that more bindings or detours can be chained onto it.
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:Fentania.Utils.IDisposableExt2" />.</param>
        public ShimModelApplicationCreatorHelper Bind(global::Fentania.Utils.IDisposableExt2 target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Only the IDisposableExt2 members are routed to target; the other interfaces keep
            // their own behavior until they are bound too.
            ShimRuntime.Bind<ModelApplicationCreatorHelper, ShimModelApplicationCreatorHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        /// <summary>
        /// Bindet den shim an die angegebene Shim-Instanz für das angegebene Objekt.
        /// </summary>
        /// <param name="target">Eine Instanz von <see cref="T:System.IDisposable" />.</param>
        public ShimModelApplicationCreatorHelper Bind(global::System.IDisposable target)
        {
            if ((target == null))
            {
                throw new ArgumentNullException("target");
            }
            // Binding IDisposable sends Dispose calls on the shimmed instance to target, which
            // must stay usable for as long as the test runs.
            ShimRuntime.Bind<ModelApplicationCreatorHelper, ShimModelApplicationCreatorHelper, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours the public constructor that takes a ModelApplicationCreator for every new
        /// instance; the delegate gets the new helper and the argument in place of the real body.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ModelApplicationCreatorHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreator> ConstructorModelApplicationCreator
        {
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // The null instance makes the detour apply to all instances, and the void return
                // type plus the parameter type pick out the exact constructor overload.
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelApplicationCreatorHelper), null, ".ctor", typeof(void), typeof(ModelApplicationCreator));
            }
        }
        
        /// <summary>
        /// Replaces the CreatorInfo getter for the bound instance only, so other helpers keep
        /// returning their real value.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase> CreatorInfoGet
        {
            [ShimMethodAttribute("get_CreatorInfo", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Uncurrify turns the parameterless delegate into one that also receives the
                // instance, which is the shape the runtime expects for instance members.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelApplicationCreatorHelper, ModelApplicationCreatorInfoBase>(value), typeof(ModelApplicationCreatorHelper), base.Instance, "get_CreatorInfo", typeof(ModelApplicationCreatorInfoBase));
            }
        }
        
        /// <summary>
        /// Replaces the Properties getter for this one bound instance; use
        /// AllInstances.PropertiesGet to cover every helper.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorProperties> PropertiesGet
        {
            [ShimMethodAttribute("get_Properties", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                // Passing base.Instance limits the detour to that object, so the shim must have
                // been built with an instance, not with the empty constructor.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelApplicationCreatorHelper, ModelApplicationCreatorProperties>(value), typeof(ModelApplicationCreatorHelper), base.Instance, "get_Properties", typeof(ModelApplicationCreatorProperties));
            }
        }
        
        /// <summary>
        /// Definiert ein Shim-Placeholderobjekt für den Typ <see cref="T:Fentania.Helpers.ModelApplicationCreatorHelper" />, dessen Verhalten für alle Instanzen gilt.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// The delegate receives the helper being called as its first argument, so one detour
            /// can answer differently per instance.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelApplicationCreatorHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorInfoBase> CreatorInfoGet
            {
                [ShimMethodAttribute("get_CreatorInfo", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The null instance registers the detour for every helper; a detour set on a
                    // single instance takes precedence over this one for that object.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelApplicationCreatorHelper), null, "get_CreatorInfo", typeof(ModelApplicationCreatorInfoBase));
                }
            }
            
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelApplicationCreatorHelper, global::DevExpress.ExpressApp.Model.Core.ModelApplicationCreatorProperties> PropertiesGet
            {
                [ShimMethodAttribute("get_Properties", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    // The name and return type must match the real getter exactly, or the runtime
                    // cannot find the member to detour.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelApplicationCreatorHelper), null, "get_Properties", typeof(ModelApplicationCreatorProperties));
                }
            }
        }
    }
}
