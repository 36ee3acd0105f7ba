using System;
using Microsoft.QualityTools.Testing.Fakes;

namespace Fentania.Localization.Fakes
{
    /// <summary>
    /// Shim type for <see cref="Fentania.Localization.FentaniaUserVisibleExceptionLocalizer" />.
    /// </summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionLocalizer))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von FentaniaUserVisibleExceptionLocalizer")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimFentaniaUserVisibleExceptionLocalizer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<FentaniaUserVisibleExceptionLocalizer>
    {
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaUserVisibleExceptionLocalizer"/>.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionLocalizer()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of type <see cref="ShimFentaniaUserVisibleExceptionLocalizer" /> with a provided value.
        /// </summary>
        public ShimFentaniaUserVisibleExceptionLocalizer(global::Fentania.Localization.FentaniaUserVisibleExceptionLocalizer instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the shim behavior to CurrentBehavior.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members with no delegate run the real code. The other types in this assembly are not
            // affected.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the shim behavior to NotImplementedBehavior.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed members throw. This shim exposes no per-instance members, so the setting
            // covers everything except the constructor delegate.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Sets the shim behavior.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so a test cannot read back or restore an earlier behavior
            // through this property.
            set 
            {
                // The behavior is attached to the type, so it covers every instance for the rest
                // of the shim context.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionLocalizer), value);
            }
        }
        
        /// <summary>
        /// Called when constructor is completed invoking all registered actions.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.Localization.FentaniaUserVisibleExceptionLocalizer> Constructor
        {
            // This constructor shim is the only interception point this class offers. It runs for
            // every new instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance makes the delegate type-wide, and the empty type array selects
                // the parameterless constructor.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Localization.FentaniaUserVisibleExceptionLocalizer), null, ".ctor", typeof(void), new global::System.Type[] {
});
            }
        }
    }
}
