using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.IModelViewExtensions.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.IModelViewExtensions))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von IModelViewExtensions")]
    public sealed class ShimIModelViewExtensions : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// The constructor is private because every member is static; the shim is used only through
        /// its static setters and never instantiated.
        /// </summary>
        private ShimIModelViewExtensions()
            : base(typeof(global::Fentania.Model.IModelViewExtensions))
        {
        }

        #endregion
        #region Statics
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewExtensions.AutoRefresh(IModelView)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelView, bool> AutoRefreshIModelView
        {
            [ShimMethod("AutoRefresh", 24)]
            set
            {
                // Assigning a delegate redirects every call to the static AutoRefresh overload
                // taking one IModelView, for the whole shims context; the name, return type and
                // parameter list must match the real method exactly or the runtime cannot find it.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewExtensions), "AutoRefresh", typeof(bool), new Type[] {
					typeof(global::DevExpress.ExpressApp.Model.IModelView)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewExtensions.AutoRefreshTimeout(IModelView)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelView, int> AutoRefreshTimeoutIModelView
        {
            [ShimMethod("AutoRefreshTimeout", 24)]
            set
            {
                // Same rule as AutoRefresh: the int return type and single IModelView parameter
                // select exactly one overload to detour.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewExtensions), "AutoRefreshTimeout", typeof(int), new Type[] {
					typeof(global::DevExpress.ExpressApp.Model.IModelView)});
            }
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets calls without an assigned delegate fall through to the real
            // implementation.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any call without an assigned delegate throw, so a test notices
            // a method it forgot to shim.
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
                // The behaviour is attached to the whole target type, so it applies to every
                // method of IModelViewExtensions, not only those with setters here.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.IModelViewExtensions), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewExtensions.HelpPage(IModelView)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelView, string> HelpPageIModelView
        {
            [ShimMethod("HelpPage", 24)]
            set
            {
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewExtensions), "HelpPage", typeof(string), new Type[] {
					typeof(global::DevExpress.ExpressApp.Model.IModelView)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für IModelViewExtensions.Fentania(IModelView)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelView, IModelViewFentania> FentaniaIModelView
        {
            [ShimMethod("Fentania", 24)]
            set
            {
                // The return type is given as IModelViewFentania so the detour matches the real
                // signature; a delegate returning another type would not bind.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.IModelViewExtensions), "Fentania", typeof(global::Fentania.Model.IModelViewFentania), new Type[] {
					typeof(global::DevExpress.ExpressApp.Model.IModelView)});
            }
        }
        #endregion
    }
}
