/*
 * Shims ModelExpressionLogic for tests, covering its parameterless constructor and two static
 * getters that take an IModelParameter. The class derives from ShimBase<ModelExpressionLogic> and
 * can be created around an instance, yet every detour it defines is static. Constructor applies to
 * each new object, and the two Get_ setters replace their methods for all callers while a
 * ShimsContext is active.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelExpressionLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelExpressionLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelExpressionLogic")]
    public class ShimModelExpressionLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.ModelExpressionLogic>
    {
        #region Constructors

        /// <summary>
        /// Leaves creation of the underlying ModelExpressionLogic to
        /// ShimBase&lt;ModelExpressionLogic&gt;.
        /// </summary>
        public ShimModelExpressionLogic()
        {
        }

        /// <summary>
        /// Wraps an object that already exists, such as the one a Constructor delegate receives.
        /// </summary>
        public ShimModelExpressionLogic(global::Fentania.Model.ModelExpressionLogic instance)
            : base(instance)
        {
        }
        #endregion
        #region Statics
        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Makes any unshimmed method of ModelExpressionLogic throw when called.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>
        /// Ruft die Shim-Verhaltensweise auf.
        /// Die Verhaltensweise wird an Typen in dieser Shim-Klasse angefügt.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Covers the constructor and both getters whenever their delegate is unset.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelExpressionLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für ModelExpressionLogic..ctor()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.ModelExpressionLogic> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // A null instance makes the detour apply to every object built with the
                // parameterless constructor. The delegate receives the new object and runs in
                // place of the real constructor body.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.ModelExpressionLogic), null, ".ctor", typeof(void), new Type[] {
					});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelExpressionLogic.Get_ExpressionContexType(IModelParameter)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameter, Type> Get_ExpressionContexTypeIModelParameter
        {
            [ShimMethod("Get_ExpressionContexType", 24)]
            set
            {
                // Registered as a public static method with one IModelParameter argument and a
                // System.Type result, so the delegate sees exactly the argument the caller passed.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelExpressionLogic), "Get_ExpressionContexType", typeof(Type), new Type[] {
					typeof(global::Fentania.Model.IModelParameter)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelExpressionLogic.Get_RelationCriteria(IModelParameter)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelParameter, string> Get_RelationCriteriaIModelParameter
        {
            [ShimMethod("Get_RelationCriteria", 24)]
            set
            {
                // This has the same parameter list as Get_ExpressionContexType but returns string;
                // only the method name tells the two detours apart.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelExpressionLogic), "Get_RelationCriteria", typeof(string), new Type[] {
					typeof(global::Fentania.Model.IModelParameter)});
            }
        }
        #endregion
    }
}
