/*
 * Lets tests detour two static methods of ModelCategoryLinksLogic. The first is the public
 * Get_ActionContainers, which takes an IModelCategoryLinks and returns strings. The second is the
 * non-public <Get_ActionContainers>b__0, which takes one IModelActionContainer and returns a
 * string. Each setter passes its delegate straight to the Microsoft Fakes runtime, which holds all
 * shim state, and Behavior covers any of the type's methods still without a delegate.
 */
using System;
using System.Diagnostics;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Fentania.Model;
using DevExpress.ExpressApp.SystemModule;
using System.Collections.Generic;
namespace Fentania.Model.Fakes
{
    /// <summary>
    /// Shim für Fentania.Model.ModelCategoryLinksLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelCategoryLinksLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelCategoryLinksLogic")]
    public sealed class ShimModelCategoryLinksLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase
    {
        #region Constructors

        /// <summary>
        /// No instances exist; the base call ties this shim to ModelCategoryLinksLogic.
        /// </summary>
        private ShimModelCategoryLinksLogic()
            : base(typeof(global::Fentania.Model.ModelCategoryLinksLogic))
        {
        }

        #endregion
        #region Statics
        /// <summary>
        /// Setzt das Verhalten des Shims auf {Current}.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy forwards to the behavior in force at the moment of each call.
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
                // Affects only ModelCategoryLinksLogic; the similarly named ModelCategoryLinkLogic
                // has its own shim and its own behavior.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelCategoryLinksLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelCategoryLinksLogic.Get_ActionContainers(IModelCategoryLinks)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelCategoryLinks, global::System.Collections.Generic.IEnumerable<string>> Get_ActionContainersIModelCategoryLinks
        {
            [ShimMethod("Get_ActionContainers", 24)]
            set
            {
                // This detour is keyed on IModelCategoryLinks and this type, so it does not catch
                // ModelCategoryLinkLogic.Get_ActionContainers, which is registered on another
                // type.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelCategoryLinksLogic), "Get_ActionContainers", typeof(global::System.Collections.Generic.IEnumerable<string>), new Type[] {
					typeof(global::Fentania.Model.IModelCategoryLinks)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelCategoryLinksLogic._Get_ActionContainers>b__0(IModelActionContainer)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.SystemModule.IModelActionContainer, string> _Get_ActionContainersb__0IModelActionContainer
        {
            // The name in the attribute is the real method name; the property name is that name
            // with the brackets stripped.
            [ShimMethod("<Get_ActionContainers>b__0", 40)]
            set
            {
                // The non-public variant is used because the target is not public. The name, the
                // string return and the IModelActionContainer parameter are therefore matched
                // among non-public static methods.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Model.ModelCategoryLinksLogic), "<Get_ActionContainers>b__0", typeof(string), new Type[] {
					typeof(global::DevExpress.ExpressApp.SystemModule.IModelActionContainer)});
            }
        }
        #endregion
    }
}
