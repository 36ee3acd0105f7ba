/*
 * Lets tests replace static methods of ModelAggregatedActionLogic with delegates through the
 * Microsoft Fakes shim runtime. Every member is a static setter that writes into that runtime.
 * Behavior picks what happens to methods left without a delegate, and
 * Get_ModelActionIModelAggregatedAction detours the single Get_ModelAction overload. Detours take
 * effect only while a ShimsContext is active.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelAggregatedActionLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelAggregatedActionLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelAggregatedActionLogic")]
    public sealed class ShimModelAggregatedActionLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// The constructor is private because the class only carries static setters, and the base
        /// call records which type it shims.
        /// </summary>
        private ShimModelAggregatedActionLogic()
            : base(typeof(global::Fentania.Model.ModelAggregatedActionLogic))
        {
        }

        #endregion
        #region Statics
        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever behavior is current when a call arrives, not to the
            // one that is current now.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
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
                // Attaches the behavior to the whole type, so it governs every method here that
                // has no delegate of its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelAggregatedActionLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelAggregatedActionLogic.Get_ModelAction(IModelAggregatedAction)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelAggregatedAction, DevExpress.ExpressApp.Model.IModelAction> Get_ModelActionIModelAggregatedAction
        {
            [ShimMethod("Get_ModelAction", 24)]
            set
            {
                // The name, the return type IModelAction and the single IModelAggregatedAction
                // parameter must match the real static method, or the runtime cannot locate it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelAggregatedActionLogic), "Get_ModelAction", typeof(DevExpress.ExpressApp.Model.IModelAction), new Type[] {
					typeof(global::Fentania.Model.IModelAggregatedAction)});
            }
        }
        #endregion
    }
}
