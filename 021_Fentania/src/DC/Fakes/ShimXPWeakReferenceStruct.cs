/*
 * Lets a test replace the static methods of XPWeakReferenceStruct with delegates. The class is
 * sealed and has a private constructor, so it is never instantiated and exposes only static
 * members: four method detours and the behavior setters. Each detour property registers its
 * delegate through SetShimPublicStatic with the method name, return type and parameter types, and
 * passes no instance argument.
 */
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes;
using System;

namespace Fentania.DC.Fakes
{
    /// <summary>Shim für XPWeakReferenceStruct.</summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von XPWeakReferenceStruct")]
    [ShimClass(typeof(global::Fentania.DC.XPWeakReferenceStruct))]
    public sealed class ShimXPWeakReferenceStruct: ShimBase
    {
        /// <summary>
        /// Private, so no wrapper object ever exists; passing the Type to the non-generic ShimBase
        /// ties this class to XPWeakReferenceStruct without an instance.
        /// </summary>
        private ShimXPWeakReferenceStruct()
            : base(typeof(global::Fentania.DC.XPWeakReferenceStruct)) {}
        
        #region Kapseln für statische Methoden
        
        /// <summary>Shim-Kapsel der gefakten public-Methode GetCriteriaEqualsTo.</summary>
        public static FakesDelegates.Func<DevExpress.Xpo.Session, object, string, DevExpress.Data.Filtering.CriteriaOperator> GetCriteriaEqualsToSessionObjectString
        {
            // The delegate receives the Session, the object and the string in the method's
            // parameter order, and returns the CriteriaOperator that callers will get.
            [ShimMethod("GetCriteriaEqualsTo", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.XPWeakReferenceStruct), "GetCriteriaEqualsTo", typeof(DevExpress.Data.Filtering.CriteriaOperator), new[] {
							typeof(DevExpress.Xpo.Session), 
							typeof(object), 
							typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode GetXPWeakReferenceCriteriaEqualsTo.</summary>
        public static FakesDelegates.Func<DevExpress.Xpo.Session, object, string, DevExpress.Data.Filtering.CriteriaOperator> GetXPWeakReferenceCriteriaEqualsToSessionObjectString
        {
            // This has the same signature as GetCriteriaEqualsTo, so the two detours are told
            // apart only by method name.
            [ShimMethod("GetXPWeakReferenceCriteriaEqualsTo", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.XPWeakReferenceStruct), "GetXPWeakReferenceCriteriaEqualsTo", typeof(DevExpress.Data.Filtering.CriteriaOperator), new[] {
							typeof(DevExpress.Xpo.Session), 
							typeof(object), 
							typeof(string)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode SetTargetObject.</summary>
        public static FakesDelegates.Func<object, DevExpress.ExpressApp.IObjectSpace, global::Fentania.DC.XPWeakReferenceStruct> SetTargetObjectObjectIObjectSpace
        {
            // This is one of two SetTargetObject overloads, selected by its IObjectSpace second
            // parameter.
            [ShimMethod("SetTargetObject", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.XPWeakReferenceStruct), "SetTargetObject", typeof(global::Fentania.DC.XPWeakReferenceStruct), new[] {
							typeof(object), 
							typeof(DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        /// <summary>Shim-Kapsel der gefakten public-Methode SetTargetObject.</summary>
        public static FakesDelegates.Func<object, DevExpress.Xpo.Session, global::Fentania.DC.XPWeakReferenceStruct> SetTargetObjectObjectSession
        {
            // The other overload is selected by a Session second parameter; shimming one overload
            // leaves the other running the real code.
            [ShimMethod("SetTargetObject", 24)]
            set
            {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.DC.XPWeakReferenceStruct), "SetTargetObject", typeof(global::Fentania.DC.XPWeakReferenceStruct), new[] {
							typeof(object), 
							typeof(DevExpress.Xpo.Session)});
            }
        }
        #endregion
        
        #region Setzen des Shim-Verhaltens
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // Static methods without a delegate then follow ShimBehaviors.Current.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Setzt das Shim-Verhalten auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, calling a static method of the type that has no delegate throws.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>Shim-Verhalten festlegen.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior covers members of XPWeakReferenceStruct that have no delegate
                // assigned.
                ShimBehaviors.AttachToType(typeof(global::Fentania.DC.XPWeakReferenceStruct), value);
            }
        }
        #endregion
    }
}
