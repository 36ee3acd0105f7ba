using Fentania.Base;

namespace Fentania.Base.Fakes
{
    /// <summary>
    /// Shim type for Fentania.Base.ActionInfo
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Shim von ActionInfo")]
    [System.Diagnostics.DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(Fentania.Base.ActionInfo))]
    public sealed class ShimActionInfo : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {

        /// <summary>
        /// Initializes a new instance of type <see cref="T:Fentania.Base.Fakes.ShimActionInfo"/>
        /// </summary>
        private ShimActionInfo() : base(typeof(Fentania.Base.ActionInfo))
        {

        }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="Fentania.Base.ActionInfo"/> to call current methods.
        /// </summary>
        public static void BehaveAsCurrent() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy; }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="Fentania.Base.ActionInfo"/> to throw for methods and properties that are not shimmed.
        /// </summary>
        public static void BehaveAsNotImplemented() { Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented; }

        /// <summary>
        /// Sets the shim behavior of all methods of type <see cref="Fentania.Base.ActionInfo"/>.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior { set { Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Base.ActionInfo), value); } }
    }
    
}
