using System;
using System.Diagnostics;
using DevExpress.ExpressApp.Model;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.IModelViewsExtensions.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.IModelViewsExtensions))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von IModelViewsExtensions")]
    public sealed class ShimIModelViewsExtensions : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// Private because the shim only exposes static setters and is never created by tests.
        /// </summary>
        private ShimIModelViewsExtensions()
            : base(typeof(global::Fentania.Model.IModelViewsExtensions))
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
                // Attaching to the type makes this behaviour the fallback for every unshimmed
                // method of IModelViewsExtensions.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.IModelViewsExtensions), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewsExtensions.CaptionCalculator(IModelViews)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelViews, global::Fentania.Model.CaptionCalculator> CaptionCalculatorIModelViews
        {
            [ShimMethod("CaptionCalculator", 24)]
            set
            {
                // Redirects CaptionCalculator for one IModelViews argument; the delegate must
                // return a Fentania.Model.CaptionCalculator to match the real method.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewsExtensions), "CaptionCalculator", typeof(global::Fentania.Model.CaptionCalculator), new Type[] {
					typeof(DevExpress.ExpressApp.Model.IModelViews)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewsExtensions.DefaultHelpPage(IModelViews)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViews, string> DefaultHelpPageIModelViews
        {
            [ShimMethod("DefaultHelpPage", 24)]
            set
            {
                // Redirects DefaultHelpPage; the string return and IModelViews parameter identify
                // the overload to replace.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewsExtensions), "DefaultHelpPage", typeof(string), new Type[] {
					typeof(global::DevExpress.ExpressApp.Model.IModelViews)});
            }
        }
        #endregion
    }
}
