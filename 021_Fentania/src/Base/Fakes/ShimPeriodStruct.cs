namespace Fentania.Base.Fakes
{
    using global::System;
    using global::System.Diagnostics;
    using global::Microsoft.QualityTools.Testing.Fakes.Shims;
    using global::Microsoft.QualityTools.Testing.Fakes;
    using global::Fentania.Base;
    
    
    /// <summary>
/// Shim type for Fentania.Base.PeriodStruct
/// </summary>
    [ShimClass(typeof(global::Fentania.Base.PeriodStruct))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von PeriodStruct")]
    public sealed class ShimPeriodStruct : ShimBase
    {
        /// <summary>
/// Initializes a new instance of the <see cref="ShimPeriodStruct"/> class.
/// </summary>
        private ShimPeriodStruct() : 
        base(typeof(global::Fentania.Base.PeriodStruct))
        {
        }
        
        /// <summary>
/// Sets the shim behavior of the type to call the original implementation.
/// </summary>
        public static void BehaveAsCurrent()
        {
            // PeriodStruct is a value type, so the shim has no instance members and everything
            // here is type-level.
            ShimPeriodStruct.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Sets the shim behavior of the type to report every call as not implemented.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any operator, Parse or static constructor without a detour will throw while this
            // behavior is active.
            ShimPeriodStruct.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
/// Sets the shim behavior for constructing instances and for calling static methods.
/// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behavior is attached to the struct type, so it reaches every PeriodStruct
                // value in the shims context.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Base.PeriodStruct), value);
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="PeriodStruct.operator ==(PeriodStruct, PeriodStruct)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.PeriodStruct, global::Fentania.Base.PeriodStruct, bool> EqualityOpPeriodStructPeriodStruct
        {
            [ShimMethod("op_Equality", 24)]set 
            {
                // Detouring == does not change != or Equals; each must be set on its own to stay
                // consistent.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Base.PeriodStruct), "op_Equality", typeof(bool), typeof(global::Fentania.Base.PeriodStruct), typeof(global::Fentania.Base.PeriodStruct));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="PeriodStruct.operator !=(PeriodStruct, PeriodStruct)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Base.PeriodStruct, global::Fentania.Base.PeriodStruct, bool> InequalityOpPeriodStructPeriodStruct
        {
            [ShimMethod("op_Inequality", 24)]set 
            {
                // Set together with EqualityOpPeriodStructPeriodStruct, or a == b and a != b may
                // both be true.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Base.PeriodStruct), "op_Inequality", typeof(bool), typeof(global::Fentania.Base.PeriodStruct), typeof(global::Fentania.Base.PeriodStruct));
            }
        }

        /// <summary>
        /// Specifies the implementation of <see cref="PeriodStruct.Parse(string)"/>.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, global::Fentania.Base.PeriodStruct> ParseString
        {
            [ShimMethod("Parse", 24)]set 
            {
                // The argument and return types are listed as the return type first, then the
                // string parameter.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Base.PeriodStruct), "Parse", typeof(global::Fentania.Base.PeriodStruct), typeof(string));
            }
        }

        /// <summary>
        /// Specifies the implementation of the static constructor of PeriodStruct.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // Detouring the static constructor stops the real static setup, so static state keeps
            // its default values unless the delegate sets them.
            [ShimMethod(".cctor", 40)]set 
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Base.PeriodStruct), ".cctor", typeof(void));
            }
        }
    }
}
