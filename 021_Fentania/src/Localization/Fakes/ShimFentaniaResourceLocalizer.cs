/*
 * Lets tests running inside a ShimsContext replace members of FentaniaResourceLocalizer<EnumType>,
 * including some non-public ones, with delegates. Instance-level properties bind the replacement
 * to the object this shim wraps; Uncurrify adds that object as the delegate's first argument so
 * that ShimRuntime can call it like the real instance method. AllInstances instead takes delegates
 * that receive the object explicitly and registers them with a null instance, so they apply to
 * every object of the closed type. Each detour is identified by member name, return type and
 * parameter types, which is what keeps the two GetLocalizedString overloads apart. Behavior and
 * Bind work across the whole type and across whole interfaces.
 */
using System;
using System.Linq.Expressions;
using DevExpress.ExpressApp.Localization;

namespace Fentania.Localization.Fakes {
    /// <summary>Shims-Typ für <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`1"/></summary>
    [global::System.Diagnostics.DebuggerDisplay("Shim von FentaniaResourceLocalizer`1")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClass(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<>))]
    public class ShimFentaniaResourceLocalizer<EnumType> : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>>  where EnumType : System.IConvertible{
        /// <summary>Stellt eine Fake-Implementierung von <see cref="P:Fentania.Localization.FentaniaResourceLocalizer`1.ModelGroupNames"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string[]> ModelGroupNamesGet
        {
            // This is the detour for the getter of ModelGroupNames on this one wrapped instance.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ModelGroupNames", 20)]
            set
            {
                 // The Func<string[]> has no receiver parameter, so Uncurrify adds it. The empty
                 // Type array matches a getter, which takes no arguments.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, string[]>(value), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), this.Instance, "get_ModelGroupNames", typeof(string[]), new Type[0]);
            }
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetLocalizedString(System.Type,System.String,System.Object[])"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::System.Type, string, object[], string> GetLocalizedStringTypeStringObjectArray
        {
            // GetLocalizedString has more than one overload on the target, so the name alone is
            // not enough. The setter below also passes the exact parameter types.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 20)]
            set
            {
                 // typeof(object).MakeArrayType() yields typeof(object[]). The list {Type, string,
                 // object[]} therefore selects the non-generic three-parameter overload and not
                 // the generic one that takes an Expression, even though both are named
                 // GetLocalizedString.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::System.Type, string, object[], string>(value), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), this.Instance, "GetLocalizedString", typeof(string), new Type[] { typeof(global::System.Type), typeof(string), typeof(object).MakeArrayType() });
            }
        }

        /// <summary>Initialisiert ein neues Exemplar des <see cref="T:Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer`1"/>-Typs.</summary>
        /// <param name="instance">Die instanzierte Klasse, die verkleinert werden soll.</param>
        public ShimFentaniaResourceLocalizer(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType> instance) :
                base(instance) {
        }

        /// <summary>Weist das Verkleinerungsverhalten für alle Methoden des Typs <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`1"/> zu</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The setter is all there is; assigning a behavior is the whole operation.
            set
            {
                 // The behavior is attached to the closed type
                 // FentaniaResourceLocalizer<EnumType>, so it covers every member without its own
                 // detour, for all instances of that closed type.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), value);
            }
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`1"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy"/></summary>
        public static void BehaveAsCurrent() {
            // This is the same as assigning Behavior directly, with the object
            // ShimBehaviors.CurrentProxy returns.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt das <see cref="T:Fentania.Localization.FentaniaResourceLocalizer`1"/>-Verkleinerungsverhalten auf <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/></summary>
        public static void BehaveAsNotImplemented() {
            // After this call, any member of the type that a test has not detoured throws instead
            // of running its real code.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceLocalizer"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<EnumType> Bind(global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer target) {
            // This compares the reference itself, so no interface member of target runs during the
            // check.
            if ((object)target == null) {
                // Throwing here means a null target never reaches ShimRuntime and nothing gets
                // bound.
                throw new ArgumentNullException("target");
            }
            // The three type arguments tell ShimRuntime which shimmed type, which shim type and
            // which interface are involved. The interface members of the wrapped instance are then
            // connected to target.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceLocalizer>(this, target);
            // The shim is returned so that further setup can be chained, for example the second
            // Bind overload.
            return this;
        }

        /// <summary>Ordnet das Shim der angegebenen Instanz zu.</summary>
        /// <param name="target">Ein von <see cref="T:DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider"/> erbendes Instanzziel.</param>
        public global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<EnumType> Bind(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider target) {
            // This is the same guard for the IXafResourceManagerParametersProvider overload.
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            // Only members of IXafResourceManagerParametersProvider are connected here. A separate
            // call is needed for IXafResourceLocalizer.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::Fentania.Localization.Fakes.ShimFentaniaResourceLocalizer<EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParametersProvider>(this, target);
            return this;
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.#ctor"/> bereit</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>> Constructor
        {
            // The constructor shim is static because at the time of construction no shim object
            // exists for the new instance yet.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod(".ctor", 36)]
            set
            {
                 // With null as the instance, the Action runs for every parameterless construction
                 // of the closed type and receives the object under construction, in place of the
                 // real constructor body.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, ".ctor", typeof(void), new Type[0]);
            }
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetDefaultModelGorupName"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> GetDefaultModelGorupName
        {
            // GetDefaultModelGorupName is detoured through the non-public path. Tests can replace
            // it even though they cannot call it directly.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetDefaultModelGorupName", 36)]
            set
            {
                 // Uncurrify gives the Func<string> the instance as its first argument. Binding to
                 // this.Instance keeps other localizer objects on their real implementation.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, string>(value), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), this.Instance, "GetDefaultModelGorupName", typeof(string), new Type[0]);
            }
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetXafResourceManagerParameters"/> bereit</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
        {
            // This is a per-instance detour for the non-public GetXafResourceManagerParameters.
            // The replacement must return an IXafResourceManagerParameters.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetXafResourceManagerParameters", 36)]
            set
            {
                 // The return type passed here, IXafResourceManagerParameters, must match the real
                 // method, or ShimRuntime cannot find the method to detour.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters>(value), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), this.Instance, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new Type[0]);
            }
        }

        /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetLocalizedString``2(System.Linq.Expressions.Expression{System.Func{`0,``1}},System.Object[])"/> bereit</summary>
        /// <typeparam name="T">Der bei der instanzierten Methode verwendete Typ T.</typeparam>
        /// <typeparam name="TValue">Der bei der instanzierten Methode verwendete Typ TValue.</typeparam>
        /// <param name="shim">Der Delegat, der das Shim anstelle des ursprünglichen Methodenaufrufs aufrufen soll.</param>
        [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 20)]
        public void GetLocalizedStringOf2ExpressionOfFuncOfM0M1ObjectArray<T, TValue>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, TValue>>, object[], string> shim) {
             // The extra Type array {typeof(T), typeof(TValue)} names the generic arguments. A
             // detour registered with T = string and TValue = int therefore applies only to
             // GetLocalizedString<string, int>, and a call with TValue = bool still runs the real
             // code or the type's Behavior. Each instantiation a test needs has to be registered
             // separately.
             global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)global::Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, System.Linq.Expressions.Expression<System.Func<T, TValue>>, object[], string>(shim), typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), this.Instance, "GetLocalizedString", new System.Type[] { typeof(T), typeof(TValue) }, typeof(string), new Type[] { typeof(global::System.Linq.Expressions.Expression<global::System.Func<T,TValue>>), typeof(object).MakeArrayType() });
        }
        /// <summary>Stellt eine spezifizierte Verkleinerungsinstanz der Klasse Fentania.Localization.FentaniaResourceLocalizer`1 bereit, um alle Instanzen dieser Klasse zu tauschen.</summary>
        public static class AllInstances {
            /// <summary>Stellt eine Fake-Implementierung von <see cref="P:Fentania.Localization.FentaniaResourceLocalizer`1.ModelGroupNames"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, string[]> ModelGroupNamesGet
            {
                // This is the all-instances version of the ModelGroupNames getter detour. The
                // delegate gets the localizer being read as its first argument.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("get_ModelGroupNames", 20)]
                set
                {
                     // The Func already includes the receiver, so it goes to ShimRuntime unchanged
                     // with a null instance, which applies it to every object of the closed type.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, "get_ModelGroupNames", typeof(string[]), new Type[0]);
                }
            }

            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetLocalizedString(System.Type,System.String,System.Object[])"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::System.Type, string, object[], string> GetLocalizedStringTypeStringObjectArray
            {
                // This has the same signature matching as the per-instance version. Only the scope
                // differs: every object instead of one.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 20)]
                set
                {
                     // The parameter list again ends in object[] via MakeArrayType, which keeps
                     // this detour on the non-generic overload.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, "GetLocalizedString", typeof(string), new Type[] { typeof(global::System.Type), typeof(string), typeof(object).MakeArrayType() });
                }
            }

            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetDefaultModelGorupName"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, string> GetDefaultModelGorupName
            {
                // This covers the non-public GetDefaultModelGorupName for all instances. The
                // delegate can read the receiver to vary its answer per object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetDefaultModelGorupName", 36)]
                set
                {
                     // The null instance together with the non-public path matches every object's
                     // non-public method of that name that returns a string and takes no
                     // arguments.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, "GetDefaultModelGorupName", typeof(string), new Type[0]);
                }
            }

            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetXafResourceManagerParameters"/> bereit</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters> GetXafResourceManagerParameters
            {
                // This is the all-instances detour for GetXafResourceManagerParameters. Each
                // object's call is answered by the same delegate, which receives that object.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetXafResourceManagerParameters", 36)]
                set
                {
                     // The return type must again be IXafResourceManagerParameters so that the
                     // lookup finds the real method.
                     global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance((System.Delegate)value, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, "GetXafResourceManagerParameters", typeof(global::DevExpress.ExpressApp.Localization.IXafResourceManagerParameters), new Type[0]);
                }
            }

            /// <summary>Stellt eine Fake-Implementierung von <see cref="M:Fentania.Localization.FentaniaResourceLocalizer`1.GetLocalizedString``2(System.Linq.Expressions.Expression{System.Func{`0,``1}},System.Object[])"/> bereit</summary>
            /// <typeparam name="T">Der bei der instanzierten Methode verwendete Typ T.</typeparam>
            /// <typeparam name="TValue">Der bei der instanzierten Methode verwendete Typ TValue.</typeparam>
            /// <param name="shim">Der Delegat, der das Shim anstelle des ursprünglichen Methodenaufrufs aufrufen soll.</param>
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethod("GetLocalizedString", 20)]
            public static void GetLocalizedStringOf2ExpressionOfFuncOfM0M1ObjectArray<T, TValue>(global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>, System.Linq.Expressions.Expression<System.Func<T, TValue>>, object[], string> shim) {
                 // The shim already takes the localizer explicitly, so no Uncurrify is applied. As
                 // in the per-instance version, the registration holds only for the one pair of
                 // generic arguments given by T and TValue.
                 global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance((System.Delegate)shim, typeof(global::Fentania.Localization.FentaniaResourceLocalizer<EnumType>), null, "GetLocalizedString", new System.Type[] { typeof(T), typeof(TValue) }, typeof(string), new Type[] { typeof(global::System.Linq.Expressions.Expression<global::System.Func<T,TValue>>), typeof(object).MakeArrayType() });
            }
        }
    }
}
