using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelViewFentaniaLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelViewFentaniaLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelViewFentaniaLogic")]
    public sealed class ShimModelViewFentaniaLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// Private constructor: the shim is used only through static setters.
        /// </summary>
        private ShimModelViewFentaniaLogic()
            : base(typeof(global::Fentania.Model.ModelViewFentaniaLogic))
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
                // Fallback behaviour for every ModelViewFentaniaLogic method without a delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelViewFentaniaLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelViewFentaniaLogic.Get_HelpPage(IModelViewFentania)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelViewFentania, string> Get_HelpPageIModelViewFentania
        {
            [ShimMethod("Get_HelpPage", 24)]
            set
            {
                // Replaces Get_HelpPage for one IModelViewFentania; this is separate from the
                // HelpPage shim on IModelViewExtensions, so each must be set on its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelViewFentaniaLogic), "Get_HelpPage", typeof(string), new Type[] {
					typeof(global::Fentania.Model.IModelViewFentania)});
            }
        }
        #endregion
    }
}
