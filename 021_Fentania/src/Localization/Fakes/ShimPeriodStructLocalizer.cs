/*
 * Lets tests running inside a ShimsContext replace the ResourceName getter and the public
 * parameterless constructor of PeriodStructLocalizer, and connect its localizer interfaces to
 * other objects. ResourceNameGet acts on the one wrapped instance by using Uncurrify and
 * this.Instance, while AllInstances.ResourceNameGet and Constructor pass null and act on every
 * object. The two Bind overloads check their target for null before handing it to ShimRuntime, and
 * each returns the shim so that setup calls can be chained. Behavior and the BehaveAs shortcuts
 * set what members without a detour do across the whole type.
 */
using System;
using System.Linq.Expressions;
using Fentania.Localization;
using Fentania.Localization.Fakes;
using DevExpress.ExpressApp.Localization;

namespace Fentania.Localization.Fakes {
    /// <summary>Shims-Typ für <see cref="T:Fentania.Localization.PeriodStructLocalizer"/></summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von PeriodStructLocalizer")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Localization.PeriodStructLocalizer))]
    public class ShimPeriodStructLocalizer : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Localization.PeriodStructLocalizer> {
        /// <summary>Stellt eine Fake-Implementierung von <see cref="P:Fentania.Localization.PeriodStructLocalizer.ResourceName"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ResourceNameGet
        {
            // This is a per-instance detour for the ResourceName getter. Other
            // PeriodStructLocalizer objects keep their real value.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ResourceName", 20)]
            set
            {
                 // Uncurrify adds the localizer as the first argument of the Func<string>. The
                 // empty Type array matches a getter, which takes no arguments.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.PeriodStructLocalizer, string>(value), typeof(global::Fentania.Localization.PeriodStructLocalizer), this.Instance, "get_ResourceName", typeof(string), new Type[0]);
            }
        }

        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimPeriodStructLocalizer"/>-Typs.</summary>
        public ShimPeriodStructLocalizer() {
        }
        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimPeriodStructLocalizer"/>-Typs.</summary>
        /// <param name="instance">Die instanzierte Klasse, die verkleinert werden soll.</param>
        public ShimPeriodStructLocalizer(global::Fentania.Localization.PeriodStructLocalizer instance) :
                base(instance) {
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceLocalizer"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimPeriodStructLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer target) {
            // This compares the reference itself, so nothing on target runs during the check.
            if ((object)target == null) {
                // A null target stops here, before any binding happens.
                throw new ArgumentNullException("target");
            }
            // ShimRuntime.Bind connects the IXafResourceLocalizer members of the wrapped
            // PeriodStructLocalizer to target, so calls made through that interface reach target's
            // implementation.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.PeriodStructLocalizer, global::Fentania.Localization.Fakes.ShimPeriodStructLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);
            // The shim is returned so that the other Bind overload or further detours can be
            // chained.
            return this;
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimPeriodStructLocalizer Bind(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target) {
            // This is the same guard for the parameters-provider interface.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // Only IXafResourceManagerParametersProvider members are connected here. Binding
            // IXafResourceLocalizer needs the other overload.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.PeriodStructLocalizer, global::Fentania.Localization.Fakes.ShimPeriodStructLocalizer, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);
            // This returns the same shim object, which allows chaining as in the other overload.
            return this;
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.PeriodStructLocalizer.#ctor"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.PeriodStructLocalizer> Constructor
        {
            // PeriodStructLocalizer's parameterless constructor is public, so the setter below
            // uses the public registration path.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 20)]
            set
            {
                 // The null instance applies the detour to every construction. The Action receives
                 // the new object instead of the real constructor body running.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.PeriodStructLocalizer), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>Weist das Verkleinerungsverhalten für alle Methoden des Typs <see cref="T:Fentania.Localization.PeriodStructLocalizer"/> zu</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Setting the property is its only effect; there is no getter.
            set
            {
                 // The behavior is attached to PeriodStructLocalizer as a whole and covers every
                 // member without its own detour.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.PeriodStructLocalizer), value);
            }
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.PeriodStructLocalizer"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsCurrent() {
            // This assigns the object ShimBehaviors.CurrentProxy returns through the type-wide
            // Behavior setter.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.PeriodStructLocalizer"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/></summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public static void BehaveAsNotImplemented() {
            // After this call, members without a detour throw when they are called, which makes
            // calls a test did not expect visible.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>Stellt eine spezifizierte Verkleinerungsinstanz der Klasse Fentania.Localization.PeriodStructLocalizer bereit, um alle Instanzen dieser Klasse zu tauschen.</summary>
        public static class AllInstances {
            /// <summary>Stellt eine Fake-Implementierung von <see cref="P:Fentania.Localization.PeriodStructLocalizer.ResourceName"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.PeriodStructLocalizer, string> ResourceNameGet
            {
                // This is the all-instances ResourceName detour. The delegate gets the localizer
                // being read and can return a different name per object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ResourceName", 20)]
                set
                {
                     // The delegate already takes the receiver, so it is registered unchanged. The
                     // null instance applies it to every PeriodStructLocalizer.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.PeriodStructLocalizer), null, "get_ResourceName", typeof(string), new Type[0]);
                }
            }
        }
    }
}
