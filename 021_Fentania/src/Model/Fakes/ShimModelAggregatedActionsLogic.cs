/*
 * Exposes the static methods of ModelAggregatedActionsLogic to Microsoft Fakes, so a test can
 * supply its own results. Each setter hands its value to the shim runtime. Behavior decides what
 * happens to methods left without a delegate, while
 * GetAggregatedActionIModelAggregatedActionsIModelAction replaces GetAggregatedAction. The class
 * holds no fields; all shim state lives in the runtime and applies inside a ShimsContext.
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
    /// Shim für Fentania.Model.ModelAggregatedActionsLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelAggregatedActionsLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelAggregatedActionsLogic")]
    public sealed class ShimModelAggregatedActionsLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// The class is never instantiated, and the base constructor only names the shimmed type.
        /// </summary>
        private ShimModelAggregatedActionsLogic()
            : base(typeof(global::Fentania.Model.ModelAggregatedActionsLogic))
        {
        }

        #endregion
        #region Statics
        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes unshimmed calls through the behavior that is current at call time.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, calling a method of the type that has no delegate throws instead of
            // running the real code.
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
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelAggregatedActionsLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelAggregatedActionsLogic.GetAggregatedAction(IModelAggregatedActions, IModelAction)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedActions, DevExpress.ExpressApp.Model.IModelAction, global::Fentania.Model.IModelAggregatedAction> GetAggregatedActionIModelAggregatedActionsIModelAction
        {
            [ShimMethod("GetAggregatedAction", 24)]
            set
            {
                // The parameter types are listed in call order, IModelAggregatedActions then
                // IModelAction, and the delegate receives its two arguments in that same order.
                // The IModelAggregatedAction it returns is what the caller gets.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelAggregatedActionsLogic), "GetAggregatedAction", typeof(global::Fentania.Model.IModelAggregatedAction), new Type[] {
					typeof(global::Fentania.Model.IModelAggregatedActions),
					typeof(DevExpress.ExpressApp.Model.IModelAction)});
            }
        }
        #endregion
    }
}
