/*
 * Shims ModelViewsRelationV2BaseLogic so tests can set what its constructor does and what two
 * static getters return for an IModelViewsRelationV2Base. The class derives from
 * ShimBase<ModelViewsRelationV2BaseLogic> and can wrap an instance, but each detour here is static
 * and goes to the Microsoft Fakes runtime. Behavior supplies the fallback for whichever of the
 * three has no delegate.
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
    /// Shim für Fentania.Model.ModelViewsRelationV2BaseLogic.
    /// </summary>
    [ShimClass(typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ModelViewsRelationV2BaseLogic")]
    public class ShimModelViewsRelationV2BaseLogic : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.ModelViewsRelationV2BaseLogic>
    {
        #region Constructors

        /// <summary>
        /// Leaves the underlying ModelViewsRelationV2BaseLogic to be provided by
        /// ShimBase&lt;ModelViewsRelationV2BaseLogic&gt;.
        /// </summary>
        public ShimModelViewsRelationV2BaseLogic()
        {
        }

        /// <summary>
        /// Wraps an existing object, for example the one passed to a Constructor delegate.
        /// </summary>
        public ShimModelViewsRelationV2BaseLogic(global::Fentania.Model.ModelViewsRelationV2BaseLogic instance)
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
            // CurrentProxy resolves to the behavior that is current at the moment of each
            // unshimmed call.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Setzt das Verhalten des Shims auf {SimpleNotImplemented}.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed calls on this type then throw instead of running their real bodies.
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
                // One behavior for the type covers the constructor and both getters.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic), value);
            }
        }
        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für ModelViewsRelationV2BaseLogic..ctor()
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.ModelViewsRelationV2BaseLogic> Constructor
        {
            [ShimMethod(".ctor", 20)]
            set
            {
                // With a null instance and an empty parameter list, this replaces the
                // parameterless constructor for every new object, and the delegate is handed the
                // object being built.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic), null, ".ctor", typeof(void), new Type[] {
					});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelViewsRelationV2BaseLogic.Get_DisplayProperty(IModelViewsRelationV2Base)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelViewsRelationV2Base, string> Get_DisplayPropertyIModelViewsRelationV2Base
        {
            [ShimMethod("Get_DisplayProperty", 24)]
            set
            {
                // Get_DisplayProperty and Get_RelationType share the same delegate type, so only
                // this name string decides which method is replaced; swapping the strings would
                // detour the wrong getter.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic), "Get_DisplayProperty", typeof(string), new Type[] {
					typeof(global::Fentania.Model.IModelViewsRelationV2Base)});
            }
        }

        /// <summary>
        /// Stub-Methode bzw. Shim-Methode für
        /// ModelViewsRelationV2BaseLogic.Get_RelationType(IModelViewsRelationV2Base)
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelViewsRelationV2Base, string> Get_RelationTypeIModelViewsRelationV2Base
        {
            [ShimMethod("Get_RelationType", 24)]
            set
            {
                // Detours Get_RelationType on its own and leaves Get_DisplayProperty unaffected.
                // The string the delegate returns is what callers of Get_RelationType receive.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Model.ModelViewsRelationV2BaseLogic), "Get_RelationType", typeof(string), new Type[] {
					typeof(global::Fentania.Model.IModelViewsRelationV2Base)});
            }
        }
        #endregion
    }
}
