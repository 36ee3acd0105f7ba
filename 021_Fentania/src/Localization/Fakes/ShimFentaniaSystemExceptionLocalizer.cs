/*
 * Lets tests running inside a ShimsContext replace the public parameterless constructor of
 * FentaniaSystemExceptionLocalizer and set what the type's members do when no detour is given. The
 * Constructor property registers its delegate for every construction. Behavior attaches a fallback
 * to the whole type, and the two BehaveAs methods are shortcuts that assign one of the standard
 * behaviors through it.
 */
using System;
using System.Linq.Expressions;
using Fentania.Localization;
using Fentania.Localization.Fakes;
using DevExpress.ExpressApp.Localization;

namespace Fentania.Localization.Fakes {
    /// <summary>Shims-Typ für <see cref="T:Fentania.Localization.FentaniaSystemExceptionLocalizer"/></summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaSystemExceptionLocalizer")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Localization.FentaniaSystemExceptionLocalizer))]
    public class ShimFentaniaSystemExceptionLocalizer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Localization.FentaniaSystemExceptionLocalizer> {
        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaSystemExceptionLocalizer.#ctor"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.FentaniaSystemExceptionLocalizer> Constructor
        {
            // This constructor is registered through the public path, unlike the localizer base
            // types, where the constructor goes through the non-public one.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                 // The null instance applies the detour to every construction. The Action receives
                 // the new object instead of the real constructor running, so fields the real
                 // constructor would set stay at their defaults unless the delegate sets them.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaSystemExceptionLocalizer), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimFentaniaSystemExceptionLocalizer"/>-Typs.</summary>
        public ShimFentaniaSystemExceptionLocalizer() {
        }
        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimFentaniaSystemExceptionLocalizer"/>-Typs.</summary>
        /// <param name="instance">Die instanzierte Klasse, die verkleinert werden soll.</param>
        public ShimFentaniaSystemExceptionLocalizer(global::Fentania.Localization.FentaniaSystemExceptionLocalizer instance) :
                base(instance) {
        }

        /// <summary>Weist das Verkleinerungsverhalten für alle Methoden des Typs <see cref="T:Fentania.Localization.FentaniaSystemExceptionLocalizer"/> zu</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only; assigning it attaches the behavior.
            set
            {
                 // The behavior covers all members of FentaniaSystemExceptionLocalizer that have
                 // no detour of their own.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaSystemExceptionLocalizer), value);
            }
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaSystemExceptionLocalizer"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsCurrent() {
            // This assigns the object ShimBehaviors.CurrentProxy returns through the same
            // type-wide setter.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaSystemExceptionLocalizer"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsNotImplemented() {
            // After this call, members without a detour throw when they are called instead of
            // running their real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
    }
}
