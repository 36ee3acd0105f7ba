namespace Fentania.Base.Fakes
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Shim for FentaniaValueManager. Its static generic accessors and its constructor can be
    /// detoured.
    /// </summary>
    [DebuggerNonUserCode]
    [ShimClass(typeof(FentaniaValueManager))]
    [DebuggerDisplay("Shim von FentaniaValueManager")]
    public class ShimFentaniaValueManager : ShimBase<FentaniaValueManager>
    {        
        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="ShimFentaniaValueManager" />-Klasse.
        /// </summary>
        public ShimFentaniaValueManager()
        {
        }
        
        /// <summary>
        ///     Initialisiert eine neue Instanz der <see cref="ShimFentaniaValueManager" />-Klasse, die Aufrufe an die angegebene <paramref name="instance" /> verteilt.
        /// </summary>
        /// <param name="instance"> Genutzte Instanz. </param>
        public ShimFentaniaValueManager(FentaniaValueManager instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" /> fest.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Undetoured members use the current shim behaviour.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> fest.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Undetoured members throw when called.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Attaches the behaviour to the whole FentaniaValueManager type.
        /// </summary>
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(FentaniaValueManager), value);
            }
        }
        
        /// <summary>
        /// Detours GetInstance&lt;T&gt;(string) for the one closed type T only. Other type
        /// arguments still run the real method. T keeps the class and new() constraints of the
        /// target.
        /// </summary>
        [ShimMethod("GetInstance", 24)]
        public static void GetInstanceOf1String<T>(FakesDelegates.Func<string, T> shim) where T : class, new()
        {
            // The generic argument array and the return type typeof(T) must both match the closed
            // method, or the detour does not bind.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(FentaniaValueManager), "GetInstance", new Type[] {
                        typeof(T)}, typeof(T), new global::System.Type[] {
                        typeof(string)});
        }
        
        /// <summary>
        /// Detours SetInstance&lt;T&gt;(string, T) for a single T. The return type is void.
        /// </summary>
        [ShimMethod("SetInstance", 24)]
        public static void SetInstanceOf1StringM0<T>(FakesDelegates.Action<string, T> shim) where T : class
        {
            // Parameter order is key first, then value.
            ShimRuntime.SetGenericShimPublicStatic(shim, typeof(FentaniaValueManager), "SetInstance", new Type[] {
                        typeof(T)}, typeof(void), new global::System.Type[] {
                        typeof(string),
                        typeof(T)});
        }
        
        /// <summary>
        /// Detours the parameterless constructor for all instances.
        /// </summary>
        public static FakesDelegates.Action<FentaniaValueManager> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(value, typeof(FentaniaValueManager), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
    }
}
