/*
 * Lets tests detour static members of MemberHelper through the Microsoft Fakes shim runtime. One
 * non-generic method gets a property setter, and each generic MemberName overload gets a method
 * that registers a detour for a single closed set of type arguments. Behavior sets the fallback
 * for static members that have no delegate.
 */
#pragma warning disable 1591

namespace Fentania.Utils.Fakes
{
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Linq.Expressions;

    /// <summary>Shim class for Fentania.Utils.MemberHelper</summary>
    [System.Diagnostics.DebuggerDisplay("Shim von MemberHelper"), System.Diagnostics.DebuggerNonUserCode(), Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(Fentania.Utils.MemberHelper))]
    public sealed class ShimMemberHelper : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        /// <summary>
        /// The private constructor allows no instances, so every detour here is static and set
        /// through static members.
        /// </summary>
        private ShimMemberHelper() : 
                base(typeof(Fentania.Utils.MemberHelper))
        {
        }
        
        public static void BehaveAsCurrent()
        {
            // Calls to unshimmed MemberHelper members keep running the real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed MemberHelper members throw when called.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(Fentania.Utils.MemberHelper), value);
            }
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.LambdaExpression, string> InternalGetMemberNameLambdaExpression
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("InternalGetMemberName", 24)]
            set
            {
                // The delegate is registered as given, with no instance, and matches the overload
                // taking a LambdaExpression.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(Fentania.Utils.MemberHelper), "InternalGetMemberName", typeof(string), new System.Type[] {
                            typeof(System.Linq.Expressions.LambdaExpression)});
            }
        }
        
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MemberName", 24)]
        public static void MemberNameOf1ExpressionOfFuncOfM0Object<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression<Func<T, object>>, string> shim)
        {
            // The one-element array closes the generic method, so calling this with T = Order
            // detours only MemberName<Order>; calls with other type arguments are unaffected.
            System.Type[] typeArguments = new System.Type[] {
                    typeof(T)};
            // The parameter type array, Expression<Func<T, object>>, keeps this overload apart
            // from the two-type-argument one below.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(Fentania.Utils.MemberHelper), "MemberName", typeArguments, typeof(string), new System.Type[] {
                        typeof(System.Linq.Expressions.Expression<System.Func<T, object>>)});
        }
        
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("MemberName", 24)]
        public static void MemberNameOf2ExpressionOfFuncOfM0M1<T, TMember>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression<Func<T, TMember>>, string> shim)
        {
            // Two type arguments close the other MemberName overload, so each (T, TMember) pair
            // needs its own registration.
            System.Type[] typeArguments = new System.Type[] {
                    typeof(T),
                    typeof(TMember)};
            // The Expression<Func<T, TMember>> parameter type selects the two-argument overload,
            // whose member type is not fixed to object.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicStatic(shim, typeof(Fentania.Utils.MemberHelper), "MemberName", typeArguments, typeof(string), new System.Type[] {
                        typeof(System.Linq.Expressions.Expression<System.Func<T, TMember>>)});
        }
    }
}
