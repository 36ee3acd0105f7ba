/*
 * Lets a test detour the == and != operators of RangeStruct. Both are static, so each is
 * registered with SetShimPublicStatic by name, return type and the two RangeStruct operand types,
 * with no instance involved.
 */
namespace Fentania.Base.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    
    
    [DebuggerNonUserCode]
    [ShimClass(typeof(RangeStruct))]
    [DebuggerDisplay("Shim von RangeStruct")]
    public sealed class ShimRangeStruct : ShimBase
    {        
        /// <summary>
        /// The constructor is private and only passes the type to ShimBase, so no object of this
        /// class can be created and all its members are used statically.
        /// </summary>
        private ShimRangeStruct() : 
                base(typeof(RangeStruct))
        {
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" /> fest.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///     Legt das Shim-Verhalten auf <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> fest.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior
        {
            set
            {
                ShimBehaviors.AttachToType(typeof(RangeStruct), value);
            }
        }
        
        /// <summary>
        /// Replaces == for every pair of RangeStruct values. It is registered apart from
        /// InequalityOpRangeStructRangeStruct, so setting only one leaves the other unaffected by
        /// this delegate, and a == b and a != b can then both be true.
        /// </summary>
        public static FakesDelegates.Func<RangeStruct, RangeStruct, bool> EqualityOpRangeStructRangeStruct
        {
            [ShimMethod("op_Equality", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(RangeStruct), "op_Equality", typeof(bool), new global::System.Type[] {
                            typeof(RangeStruct),
                            typeof(RangeStruct)});
            }
        }
        
        public static FakesDelegates.Func<RangeStruct, RangeStruct, bool> InequalityOpRangeStructRangeStruct
        {
            [ShimMethod("op_Inequality", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(RangeStruct), "op_Inequality", typeof(bool), new global::System.Type[] {
                            typeof(RangeStruct),
                            typeof(RangeStruct)});
            }
        }
    }
}
