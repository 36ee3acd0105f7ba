/*
 * Lets a test inside a ShimsContext replace members of ViewHelper that work on the DevExpress
 * application model: copying cloned nodes by category, collecting layout items of a group, setting
 * a detail view's layout and setting a frame's object space. Apart from the parameterless
 * constructor, every detour is static, so it has no receiver and affects all callers while the
 * context is open. Public statics go through SetShimPublicStatic and non-public ones through
 * SetShimNonPublicStatic, each identified by name, return type and parameter types.
 * BehaveAsCurrent, BehaveAsNotImplemented and Behavior choose what members without a delegate do.
 */
namespace Fentania.Utils.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Collections.Generic;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Utils;
    using DevExpress.ExpressApp;
    using System;
    
    
    /// <summary>Shim für ViewHelper.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ViewHelper")]
    [ShimClassAttribute(typeof(global::Fentania.Utils.ViewHelper))]
    public class ShimViewHelper : ShimBase<global::Fentania.Utils.ViewHelper> {
        
        /// <summary>
        /// Creates a shim with a fresh ViewHelper reachable through Instance; the static detours
        /// below do not depend on it.
        /// </summary>
        public ShimViewHelper() {
        }
        
        /// <summary>
        /// Wraps an existing ViewHelper, such as the object passed to the Constructor delegate.
        /// </summary>
        public ShimViewHelper(global::Fentania.Utils.ViewHelper instance) : 
                base(instance) {
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsCurrent() {
            // Members without a delegate run their real implementation.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.ViewHelper), ShimBehaviors.CurrentProxy);
        }
        
        /// <summary>Legt das Standartverhalten der Delegate-Eigenschaften fest.</summary>
        public static void BehaveAsNotImplemented() {
            // Members without a delegate throw, so a test notices calls into ViewHelper it did not
            // set up.
            ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.ViewHelper), ShimBehaviors.NotImplemented);
        }
        
        /// <summary>Legt das Laufzeitverhalten des Shims fest.</summary>
        public static IShimBehavior Behavior {
            set {
                // Attaches any IShimBehavior to the type; the two methods above use this same call
                // with the stock behaviors.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.ViewHelper), value);
            }
        }
        
        /// <summary>Gibt den Delegaten für die Shims für diese Methode an die Signatur des Konstruktors an.</summary>
        /// <remarks>
        ///                     Die Instanz wird sicher an die Task übergeben. Sie ist innerhalb der während der
        ///                     Aufrufzeit ausgeführten Delegaten und darüber hinaus gültig. Außerdem ist sie
        ///                     während der gesamten Lebensdauer des Shims gültig.
        ///                 
        /// </remarks>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.ViewHelper> Constructor {
            // Runs in place of the parameterless constructor for every new ViewHelper, since the
            // instance argument is null.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.ViewHelper), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::System.Collections.Generic.IList<object>, global::DevExpress.ExpressApp.Model.Core.ModelNode, global::DevExpress.Utils.Locations, global::DevExpress.Utils.HorzAlignment> CopyClonedNodesWithCategoryIListOfObjectModelNodeLocationsHorzAlignment {
            // CopyClonedNodesWithCategory is non-public, hence SetShimNonPublicStatic; a test can
            // still replace it, and callers inside ViewHelper then reach the delegate with the
            // list, model node, Locations and HorzAlignment.
            [ShimMethodAttribute("CopyClonedNodesWithCategory", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "CopyClonedNodesWithCategory", typeof(void), new global::System.Type[] {
                            typeof(global::System.Collections.Generic.IList<object>),
                            typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode),
                            typeof(global::DevExpress.Utils.Locations),
                            typeof(global::DevExpress.Utils.HorzAlignment)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelLayoutGroup, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement>> RecursiveGetListOfLayoutViewItemsIModelLayoutGroup {
            // The delegate receives the IModelLayoutGroup and returns the list handed back to
            // callers in place of the real result.
            [ShimMethodAttribute("RecursiveGetListOfLayoutViewItems", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "RecursiveGetListOfLayoutViewItems", typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement>), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.IModelLayoutGroup)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView, global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Model.IModelLayoutGroup>, global::DevExpress.ExpressApp.Model.IModelNode, bool, global::DevExpress.Utils.Locations, global::DevExpress.Utils.HorzAlignment> SetDetailViewVericalLayoutIModelDetailViewIListOfIModelLayoutGroupIModelNodeBooleanLocationsHorzAlignment {
            // Six parameter types identify the member "SetDetailViewVericalLayout" exactly as it
            // is spelled, with the bool in fourth position; a delegate with another order would
            // not match this Action type.
            [ShimMethodAttribute("SetDetailViewVericalLayout", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "SetDetailViewVericalLayout", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.IModelDetailView),
                            typeof(global::System.Collections.Generic.IList<global::DevExpress.ExpressApp.Model.IModelLayoutGroup>),
                            typeof(global::DevExpress.ExpressApp.Model.IModelNode),
                            typeof(bool),
                            typeof(global::DevExpress.Utils.Locations),
                            typeof(global::DevExpress.Utils.HorzAlignment)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Frame, global::DevExpress.ExpressApp.IObjectSpace> SetViewObjectSpaceFrameIObjectSpace {
            // Callers that pass a Frame and IObjectSpace reach this delegate instead of the real
            // SetViewObjectSpace.
            [ShimMethodAttribute("SetViewObjectSpace", 24)]
            set {
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "SetViewObjectSpace", typeof(void), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Frame),
                            typeof(global::DevExpress.ExpressApp.IObjectSpace)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement, global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement>> _RecursiveGetListOfLayoutViewItemsb__8IModelViewLayoutElement {
            // Registered by its literal name "<RecursiveGetListOfLayoutViewItems>b__8" as a
            // non-public static taking one IModelViewLayoutElement and returning a sequence of
            // them.
            [ShimMethodAttribute("<RecursiveGetListOfLayoutViewItems>b__8", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "<RecursiveGetListOfLayoutViewItems>b__8", typeof(global::System.Collections.Generic.IEnumerable<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement>), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.IModelViewLayoutElement)});
            }
        }
        
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelViewLayoutElement, bool> _RecursiveGetListOfLayoutViewItemsb__9IModelViewLayoutElement {
            // Non-public static member "<RecursiveGetListOfLayoutViewItems>b__9", matched by that
            // exact name, one IModelViewLayoutElement parameter and a bool result.
            [ShimMethodAttribute("<RecursiveGetListOfLayoutViewItems>b__9", 40)]
            set {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Utils.ViewHelper), "<RecursiveGetListOfLayoutViewItems>b__9", typeof(bool), new global::System.Type[] {
                            typeof(global::DevExpress.ExpressApp.Model.IModelViewLayoutElement)});
            }
        }
    }
}
