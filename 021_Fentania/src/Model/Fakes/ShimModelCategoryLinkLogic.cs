/*
 * Gives tests two separate hooks into ModelCategoryLinkLogic. One is for the public static
 * Get_ActionContainers, which turns an IModelCategoryLink into a sequence of strings. The other is
 * for a non-public static method named <Get_ActionContainers>b__0, which maps an
 * IModelActionContainer to a string. Both setters, like Behavior, only forward to the Microsoft
 * Fakes runtime, and each detour is set on its own.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
using System.Collections.Generic;
using DevExpress.ExpressApp.SystemModule;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelCategoryLinkLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelCategoryLinkLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelCategoryLinkLogic")]
    public sealed class ShimModelCategoryLinkLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// The constructor is private and does nothing beyond naming the shimmed type; the class is
        /// used only through its statics.
        /// </summary>
        private ShimModelCategoryLinkLogic()
            : base(typeof(global::Fentania.Model.ModelCategoryLinkLogic))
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
            // Switches unshimmed methods of the type to throwing rather than running their real
            // bodies.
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
                // The behavior attaches to ModelCategoryLinkLogic as a whole, so it covers both
                // methods below whenever their delegate is unset.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelCategoryLinkLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelCategoryLinkLogic.Get_ActionContainers(IModelCategoryLink)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLink, global::System.Collections.Generic.IEnumerable<string>> Get_ActionContainersIModelCategoryLink
        {
            [ShimMethod("Get_ActionContainers", 24)]
            set
            {
                // The delegate must return IEnumerable<string>. Whatever sequence it yields, an
                // empty one included, is what callers of Get_ActionContainers receive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelCategoryLinkLogic), "Get_ActionContainers", typeof(global::System.Collections.Generic.IEnumerable<string>), new Type[] {
					typeof(global::Fentania.Model.IModelCategoryLink)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelCategoryLinkLogic._Get_ActionContainers>b__0(IModelActionContainer)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.SystemModule.IModelActionContainer, string> _Get_ActionContainersb__0IModelActionContainer
        {
            // The attribute carries the method name exactly, angle brackets included, while the
            // property name drops the characters a C# identifier cannot hold.
            [ShimMethod("<Get_ActionContainers>b__0", 40)]
            set
            {
                // Uses the non-public lookup because this method is not public. The name string
                // must match character for character, or no method is found.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Model.ModelCategoryLinkLogic), "<Get_ActionContainers>b__0", typeof(string), new Type[] {
					typeof(global::DevExpress.ExpressApp.SystemModule.IModelActionContainer)});
            }
        }
        #endregion
    }
}
