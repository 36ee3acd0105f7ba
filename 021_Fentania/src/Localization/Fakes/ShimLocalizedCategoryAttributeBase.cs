/*
 * Lets tests running inside a ShimsContext replace the non-public GetLocalizedString(string) and
 * the non-public (object, Type) constructor of LocalizedCategoryAttributeBase. The per-instance
 * property binds its delegate to the wrapped attribute object and uses Uncurrify to supply that
 * object as the first argument. AllInstances registers a delegate that receives the object
 * explicitly and applies to every instance. Behavior sets what members without a detour do across
 * the whole type.
 */
using System;
using System.Linq.Expressions;
using Fentania.Localization;
using Fentania.Localization.Fakes;

namespace Fentania.Localization.Fakes {
    /// <summary>Shims-Typ für <see cref="T:Fentania.Localization.LocalizedCategoryAttributeBase"/></summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von LocalizedCategoryAttributeBase")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Localization.LocalizedCategoryAttributeBase))]
    public class ShimLocalizedCategoryAttributeBase : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Localization.LocalizedCategoryAttributeBase> {
        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.LocalizedCategoryAttributeBase.GetLocalizedString(System.String)"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, string> GetLocalizedStringString
        {
            // This is a per-instance detour for the non-public GetLocalizedString that takes one
            // string. Only the wrapped attribute object is affected.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 36)]
            set
            {
                 // The Type array {string} selects the single-string overload. Uncurrify turns
                 // Func<string, string> into a delegate that takes the attribute object first and
                 // then that string.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.LocalizedCategoryAttributeBase, string, string>(value), typeof(global::Fentania.Localization.LocalizedCategoryAttributeBase), this.Instance, "GetLocalizedString", typeof(string), new Type[] { typeof(string) });
            }
        }

        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimLocalizedCategoryAttributeBase"/>-Typs.</summary>
        /// <param name="instance">Die instanzierte Klasse, die verkleinert werden soll.</param>
        public ShimLocalizedCategoryAttributeBase(global::Fentania.Localization.LocalizedCategoryAttributeBase instance) :
                base(instance) {
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.LocalizedCategoryAttributeBase.#ctor(System.Object,System.Type)"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.LocalizedCategoryAttributeBase, object, global::System.Type> ConstructorObjectType
        {
            // This detours the non-public constructor taking an object and a Type. The delegate
            // receives the attribute being built followed by both constructor arguments.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                 // The null instance makes the detour apply to every construction through this
                 // constructor. The parameter list {object, Type} keeps it from matching any other
                 // constructor.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.LocalizedCategoryAttributeBase), null, ".ctor", typeof(void), new Type[] { typeof(object), typeof(global::System.Type) });
            }
        }

        /// <summary>Weist das Verkleinerungsverhalten für alle Methoden des Typs <see cref="T:Fentania.Localization.LocalizedCategoryAttributeBase"/> zu</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Assigning the property is its only use; it has no getter.
            set
            {
                 // The behavior is attached to LocalizedCategoryAttributeBase as a whole and
                 // governs every member that has no detour.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.LocalizedCategoryAttributeBase), value);
            }
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.LocalizedCategoryAttributeBase"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsCurrent() {
            // This assigns the object ShimBehaviors.CurrentProxy returns, with the same effect as
            // setting Behavior directly.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.LocalizedCategoryAttributeBase"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsNotImplemented() {
            // With this behavior, calling a member that has no detour throws instead of running
            // the real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>Stellt eine spezifizierte Verkleinerungsinstanz der Klasse Fentania.Localization.LocalizedCategoryAttributeBase bereit, um alle Instanzen dieser Klasse zu tauschen.</summary>
        public static class AllInstances {
            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.LocalizedCategoryAttributeBase.GetLocalizedString(System.String)"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.LocalizedCategoryAttributeBase, string, string> GetLocalizedStringString
            {
                // This is the all-instances version of the GetLocalizedString(string) detour. The
                // delegate gets the attribute object first and the string second.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 36)]
                set
                {
                     // No Uncurrify is needed because the delegate already includes the receiver.
                     // The null instance applies it to every attribute object of this type.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.LocalizedCategoryAttributeBase), null, "GetLocalizedString", typeof(string), new Type[] { typeof(string) });
                }
            }
        }
    }
}
