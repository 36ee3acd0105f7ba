using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using DevExpress.ExpressApp.Model;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelMemberViewItemFentaniaLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelMemberViewItemFentaniaLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelMemberViewItemFentaniaLogic")]
    public sealed class ShimModelMemberViewItemFentaniaLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// Private constructor: only the static setters are used.
        /// </summary>
        private ShimModelMemberViewItemFentaniaLogic()
            : base(typeof(global::Fentania.Model.ModelMemberViewItemFentaniaLogic))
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
                // Fallback behaviour for any ModelMemberViewItemFentaniaLogic method without a
                // delegate.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelMemberViewItemFentaniaLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelMemberViewItemFentaniaLogic.Get_FullCaption(IModelMemberViewItem)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<DevExpress.ExpressApp.Model.IModelMemberViewItem, string> Get_FullCaptionIModelMemberViewItem
        {
            [ShimMethod("Get_FullCaption", 24)]
            set
            {
                // Replaces Get_FullCaption for one IModelMemberViewItem; the delegate returns the
                // caption string used instead.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelMemberViewItemFentaniaLogic), "Get_FullCaption", typeof(string), new Type[] {
					typeof(DevExpress.ExpressApp.Model.IModelMemberViewItem)});
            }
        }
        #endregion
    }
}
