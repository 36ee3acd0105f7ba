/*
 * Lets tests detour members of ModelManagerCreatedEventArgs through the Microsoft Fakes shim
 * runtime. Each setter-only property hands its delegate to ShimRuntime as the replacement for one
 * named member. Setters on a shim object act only on the object in base.Instance, while those in
 * AllInstances pass null and act on every object. Besides the constructor and the public
 * ModelManager getter, the non-public ModelManager setter can be detoured as well.
 */
namespace Fentania.Helpers.Fakes
{
    using global::DevExpress.ExpressApp;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::System;
    using global::System.Diagnostics;
    using global::System.Reflection;
    
    
    /// <summary>
    /// Shim-Typ für die Typ <see cref="T:Fentania.Helpers.ModelManagerCreatedEventArgs" />.
    /// </summary>
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelManagerCreatedEventArgs))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelManagerCreatedEventArgs")]
    public class ShimModelManagerCreatedEventArgs : ShimBase<global::Fentania.Helpers.ModelManagerCreatedEventArgs>
    {
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        public ShimModelManagerCreatedEventArgs()
        {
        }
        
        /// <summary>
        /// Erstellt eine neue Instanz des Shims.
        /// </summary>
        /// <param name="instance">Die zugrunde liegende Shim instance.</param>
        public ShimModelManagerCreatedEventArgs(global::Fentania.Helpers.ModelManagerCreatedEventArgs instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf current.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed members of the type follow ShimBehaviors.Current as it stands at call
            // time.
            ShimBehaviors.AttachToType(typeof(ModelManagerCreatedEventArgs), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>
        /// Ruft das Shim-Verhalten auf not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members of the type throw instead of running, so a test notices calls it
            // did not plan for.
            ShimBehaviors.AttachToType(typeof(ModelManagerCreatedEventArgs), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>
        /// Legt das Verhalten für diesen Shim-Typ fest.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(ModelManagerCreatedEventArgs), value);
            }
        }
        
        /// <summary>
        /// Static because no object exists before the constructor runs; the delegate gets the new
        /// object and the ApplicationModelManager argument and runs in place of the constructor.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.ModelManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager> ConstructorApplicationModelManager
        {
            [ShimMethodAttribute(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelManagerCreatedEventArgs), null, ".ctor", typeof(void), typeof(ApplicationModelManager));
            }
        }
        
        /// <summary>
        /// Replaces the ModelManager getter for the wrapped instance only; the delegate needs no
        /// instance argument since base.Instance fixes it.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerGet
        {
            [ShimMethodAttribute("get_ModelManager", BindingFlags.Instance | BindingFlags.Public)]
            set
            {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelManagerCreatedEventArgs, ApplicationModelManager>(value), typeof(ModelManagerCreatedEventArgs), base.Instance, "get_ModelManager", typeof(ApplicationModelManager));
            }
        }
        
        public FakesDelegates.Action<global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerSetApplicationModelManager
        {
            // The NonPublic flag matches the setter's accessibility, so a test can observe or
            // replace the storing of the value even though callers cannot reach the setter
            // directly.
            [ShimMethodAttribute("set_ModelManager", BindingFlags.Instance | BindingFlags.NonPublic)]
            set
            {
                // SetShimNonPublicInstance is the counterpart of SetShimPublicInstance for members
                // that are not public; typeof(void) is the setter's return type and
                // ApplicationModelManager its single parameter.
                ShimRuntime.SetShimNonPublicInstance(FakesExtensions.Uncurrify<ModelManagerCreatedEventArgs, ApplicationModelManager>(value), typeof(ModelManagerCreatedEventArgs), base.Instance, "set_ModelManager", typeof(void), typeof(ApplicationModelManager));
            }
        }
        
        /// <summary>
        /// Definiert ein Shim-Placeholderobjekt für den Typ <see cref="T:Fentania.Helpers.ModelManagerCreatedEventArgs" />, dessen Verhalten für alle Instanzen gilt.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// One delegate serves every instance, so it receives the event args object being read
            /// as its first argument.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.ModelManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerGet
            {
                [ShimMethodAttribute("get_ModelManager", BindingFlags.Instance | BindingFlags.Public)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelManagerCreatedEventArgs), null, "get_ModelManager", typeof(ApplicationModelManager));
                }
            }
            
            public static FakesDelegates.Action<global::Fentania.Helpers.ModelManagerCreatedEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerSetApplicationModelManager
            {
                [ShimMethodAttribute("set_ModelManager", BindingFlags.Instance | BindingFlags.NonPublic)]
                set
                {
                    // A null instance applies the setter detour to all objects; the delegate gets
                    // the object and the value being assigned.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(ModelManagerCreatedEventArgs), null, "set_ModelManager", typeof(void), typeof(ApplicationModelManager));
                }
            }
        }
    }
}
