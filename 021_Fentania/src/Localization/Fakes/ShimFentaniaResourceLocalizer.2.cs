/*
 * Lets tests running inside a ShimsContext replace members of
 * FentaniaResourceLocalizer<TLocalizer, EnumType> with delegates. Each write-only property passes
 * its delegate to ShimRuntime, which reroutes calls to the named member. Instance-level properties
 * act only on the object this shim wraps (this.Instance); static properties and the nested
 * AllInstances pass null and so act on every object of the type. Every call names the closed type
 * built from this shim's own TLocalizer and EnumType, so a detour set through one instantiation is
 * registered against that closed type only. Behavior decides what members without a detour do, and
 * Bind connects interface members to another object.
 */
using System;
using DevExpress.ExpressApp.Localization;

namespace Fentania.Localization.Fakes {
    /// <summary>Shims-Typ für <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`2"/></summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaResourceLocalizer`2")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<,>))]
    public class ShimFentaniaResourceLocalizer<TLocalizer, EnumType> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>>  where TLocalizer :  global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>, new() where EnumType : System.IConvertible{
        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`2.Activate"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Activate
        {
            // Marks the setter as the detour for Activate. The same name is passed to ShimRuntime
            // below, which looks the method up by that name together with its return type and
            // parameter list.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Activate", 20)]
            set
            {
                 // Uncurrify turns the parameterless Action into one that takes the localizer as
                 // its first argument, and this.Instance limits the detour to that one object.
                 // typeof(void) with an empty Type array selects the Activate overload that has no
                 // parameters and returns nothing.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>>(value), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), this.Instance, "Activate", typeof(void), new Type[0]);
            }
        }

        /// <summary>Holt <see cref="P:Fentania.Localization.FentaniaResourceLocalizer`2.Active"/></summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<TLocalizer> ActiveGet
        {
            // This is a static detour for the getter of Active. No instance is involved, so once
            // it is set, every read of Active on this closed type returns whatever the delegate
            // returns.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_Active", 24)]
            set
            {
                 // There is no Uncurrify here because a static getter has no receiver. The
                 // Func<TLocalizer> is registered as it is, with TLocalizer as the expected return
                 // type.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), "get_Active", typeof(TLocalizer), new Type[0]);
            }
        }

        /// <summary>Legt <see cref="P:Fentania.Localization.FentaniaResourceLocalizer`2.Active"/> fest</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<TLocalizer> ActiveSetT0
        {
            // This is the counterpart of ActiveGet for assignments to Active. It is static as
            // well, so it is not tied to any instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("set_Active", 24)]
            set
            {
                 // The single Type entry, TLocalizer, is the value parameter of set_Active. The
                 // delegate receives the value a caller assigns, and the real setter does not run.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicStatic((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), "set_Active", typeof(void), new Type[] { typeof(TLocalizer) });
            }
        }

        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer`2"/>-Typs.</summary>
        /// <param name="instance">Die instanzierte Klasse, die verkleinert werden soll.</param>
        public ShimFentaniaResourceLocalizer(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType> instance) :
                base(instance) {
        }

        /// <summary>Weist das Verkleinerungsverhalten für alle Methoden des Typs <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`2"/> zu</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Behavior has only a setter, because assigning it is the whole effect.
            set
            {
                 // AttachToType applies the behavior to the closed type as a whole. It governs
                 // every member that has no explicit detour, on all instances.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), value);
            }
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`2"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/></summary>
        public static void BehaveAsCurrent() {
            // This goes through the Behavior setter, so it has the same type-wide effect as
            // assigning Behavior directly.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`2"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/></summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, members of the type that have no detour throw when
            // they are called instead of running their real code. Calls a test did not plan for
            // then fail loudly.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceLocalizer"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<TLocalizer, EnumType> Bind(global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer target) {
            // The cast to object makes this a plain reference comparison against null.
            if ((object)target == null) {
                // The check throws before ShimRuntime is touched, so a null target leaves the
                // shim's bindings unchanged.
                throw new ArgumentNullException("target");
            }
            // ShimRuntime.Bind connects the IXafResourceLocalizer members of the shimmed instance
            // to target, so calls made through that interface reach target's implementation.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>, global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<TLocalizer, EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);
            // Returning the shim lets the Bind calls for both interfaces be chained in one
            // expression.
            return this;
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<TLocalizer, EnumType> Bind(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target) {
            // This is the same null guard as in the IXafResourceLocalizer overload, here for the
            // parameters-provider interface.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // Only the IXafResourceManagerParametersProvider members are bound here. Members of
            // the other interface keep whatever binding or detour they had.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>, global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<TLocalizer, EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);
            return this;
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`2.#ctor"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>> Constructor
        {
            // The constructor detour goes through the non-public registration path in the setter,
            // which matches a parameterless constructor that is not public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                 // Passing null instead of an instance makes this apply to every construction. The
                 // Action receives the object being built, so a test can set up its state in place
                 // of the real constructor body.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`2.#cctor"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action StaticConstructor
        {
            // This replaces the type initializer (.cctor), which is static and non-public.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".cctor", 40)]
            set
            {
                 // The runtime runs a type initializer at most once per closed type. This detour
                 // therefore only matters if it is in place before that closed type is first used.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), ".cctor", typeof(void), new Type[0]);
            }
        }
        /// <summary>Stellt eine spezifizierte Verkleinerungsinstanz der Klasse Fentania.Localization.FentaniaResourceLocalizer`2 bereit, um alle Instanzen dieser Klasse zu tauschen.</summary>
        public static class AllInstances {
            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`2.Activate"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>> Activate
            {
                // The per-object Activate detour above covers one instance. This one covers every
                // instance.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("Activate", 20)]
                set
                {
                     // The delegate here already takes the localizer as its parameter, so it is
                     // registered without Uncurrify. The null instance spreads it to every object
                     // of the closed type.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<TLocalizer, EnumType>), null, "Activate", typeof(void), new Type[0]);
                }
            }
        }
    }
}
