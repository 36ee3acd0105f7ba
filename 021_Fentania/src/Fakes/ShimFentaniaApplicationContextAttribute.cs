namespace Fentania.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Fentania;
    
    
    /// <summary>
    /// Shim für die Klasse <see cref="T:Fentania.FentaniaApplicationContextAttribute" />.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaApplicationContextAttribute")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(FentaniaApplicationContextAttribute))]
    public class ShimFentaniaApplicationContextAttribute : ShimBase<FentaniaApplicationContextAttribute>
    {
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Fakes.ShimFentaniaApplicationContextAttribute" />-Klasse.
        /// </summary>
        public ShimFentaniaApplicationContextAttribute()
        {
        }
        
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:Fentania.Fakes.ShimFentaniaApplicationContextAttribute" />-Klasse für die angegebene Instanz.
        /// </summary>
        /// <param name="instance">
        /// Die Instanz, die mit der Shim-Klasse verwendet werden soll,
        /// oder <c>null</c> ein neues erstellt werden soll.
        /// </param>
        public ShimFentaniaApplicationContextAttribute(FentaniaApplicationContextAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Setzt den Satz von Shim-Member der Instanzen dieser Shim-Klasse (sowohl vergangene als auch zukünftige) auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Affects every instance of the attribute, past and future, not only those wrapped by
            // this shim object.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Setzt den Satz von Shim-Members der Instanzen dieser Shim-Klasse (vergangene wie auch zukünftige) auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member that has no delegate on the shimmed instance throws once this behavior is
            // set.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Ruft ab, oder setzt den statischen Fake-Behavior des Fakes der Klasse <see cref="T:Fentania.FentaniaApplicationContextAttribute" />.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attached to the attribute type, so it also covers instances that are never
                // wrapped in a shim.
                ShimBehaviors.AttachToType(typeof(FentaniaApplicationContextAttribute), value);
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das Member <see cref="P:Fentania.FentaniaApplicationContextAttribute.Context" /> ersetzt.
        /// </summary>
        public FakesDelegates.Func<FentaniaApplicationContext> ContextGet
        {
            // 20 is Instance|Public, matching the SetShimPublicInstance call below; the setter
            // uses 36, Instance|NonPublic.
            [ShimMethodAttribute("get_Context", 20)]
            set
            {
                // Uncurrify turns the delegate, which takes no instance argument, into one that
                // also receives the instance. Passing Instance limits the detour to the object
                // this shim wraps.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<FentaniaApplicationContextAttribute, FentaniaApplicationContext>(), typeof(FentaniaApplicationContextAttribute),Instance, "get_Context", typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das Member <see cref="P:Fentania.FentaniaApplicationContextAttribute.Context" /> ersetzt.
        /// </summary>
        public FakesDelegates.Action<FentaniaApplicationContext> ContextSetFentaniaApplicationContext
        {
            [ShimMethodAttribute("set_Context", 36)]
            set
            {
                // set_Context is non-public, so it must be registered as a non-public instance
                // member; a public lookup would find nothing.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<FentaniaApplicationContextAttribute, FentaniaApplicationContext>(), typeof(FentaniaApplicationContextAttribute),Instance, "set_Context", typeof(void), typeof(FentaniaApplicationContext));
            }
        }
        
        /// <summary>
        /// Delegate-Instanz, die den Shim-Code enthält, der das angegebene Member ersetzt.
        /// </summary>
        public static FakesDelegates.Action<FentaniaApplicationContextAttribute, string> ConstructorString
        {
            // Constructors are instance members named ".ctor"; the delegate receives the object
            // being built as its first argument, followed by the string argument.
            [ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance applies this constructor detour to every
                // FentaniaApplicationContextAttribute created while the shims are active.
                ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationContextAttribute), null, ".ctor", typeof(void), typeof(string));
            }
        }
        
        /// <summary>
        /// Fakes-Delegates-Typen für alle instanzierten Instanzen des Declaring-Typs.
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Delegate-Instanz, die den Shim-Code enthält, der das Member <see cref="P:Fentania.FentaniaApplicationContextAttribute.Context" /> ersetzt.
            /// </summary>
            public static FakesDelegates.Func<FentaniaApplicationContextAttribute, FentaniaApplicationContext> ContextGet
            {
                // These delegates take the instance explicitly, so no Uncurrify is needed, and the
                // null instance below makes them apply to all objects.
                [ShimMethodAttribute("get_Context", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaApplicationContextAttribute), null, "get_Context", typeof(FentaniaApplicationContext));
                }
            }
            
            /// <summary>
            /// Delegate-Instanz, die den Shim-Code enthält, der das Member <see cref="P:Fentania.FentaniaApplicationContextAttribute.Context" /> ersetzt.
            /// </summary>
            public static FakesDelegates.Action<FentaniaApplicationContextAttribute, FentaniaApplicationContext> ContextSetFentaniaApplicationContext
            {
                [ShimMethodAttribute("set_Context", 36)]
                set
                {
                    // A delegate set here on AllInstances covers every object; one set on a single
                    // shim instance applies only to that object.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(FentaniaApplicationContextAttribute), null, "set_Context", typeof(void), typeof(FentaniaApplicationContext));
                }
            }
        }
    }
}
