/*
 * Lets tests in a shims context detour CustomizeApplicationContextEventArgs: its constructor that
 * takes a sequence of FentaniaApplicationContext, and the getter and setter of Context. The
 * constructor takes an IEnumerable, while Context is typed as an IList, and each registration
 * names its exact type. Instance properties key stubs on the wrapped Instance, while the
 * constructor stub and AllInstances pass null to cover every object. The Context setter is
 * registered through SetShimNonPublicInstance in both places, so the runtime looks it up among
 * non-public members. Behavior decides what members without a stub do.
 */
namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;


    /// <summary>Shim-Klasse für CustomizeApplicationContextEventArgs</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von CustomizeApplicationContextEventArgs")]
    [ShimClass(typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs))]
    public class ShimCustomizeApplicationContextEventArgs : ShimBase<global::Fentania.Helpers.CustomizeApplicationContextEventArgs>
    {
        /// <summary>Setzt Verhalten wieder auf den Standardwert zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members that have no stub run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt Verhalten wieder auf den Wert zurück, der angibt, dass Methoden neu implementiert werden sollen.</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any member without a stub throw on call.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten fest.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // Attaching to the type means the chosen behavior covers every instance, not just
                // the wrapped one.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), value);
            }
        }

        /// <summary>Konstruktor.</summary>
        public ShimCustomizeApplicationContextEventArgs()
        {
        }

        /// <summary>Konstruktor mit einem Samplewert.</summary>
        /// <param name="instance">Eine Instanz des Shims.</param>
        public ShimCustomizeApplicationContextEventArgs(global::Fentania.Helpers.CustomizeApplicationContextEventArgs instance) : base(instance)
        {
        }

        /// <summary>Setzt ein Shim-Stub für Methode ".ctor".</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.CustomizeApplicationContextEventArgs, global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>> ConstructorIEnumerableOfFentaniaApplicationContext
        {
            [DebuggerNonUserCode]
            [ShimMethod(".ctor", 20)]
            set
            {
                // Null as the instance makes the stub replace every construction. The Type array
                // must name IEnumerable of FentaniaApplicationContext, the constructor's declared
                // parameter type, for the overload to match.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), null, ".ctor", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.FentaniaApplicationContext>) });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_Context".</summary>
        public FakesDelegates.Func<global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>> ContextGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_Context", 20)]
            set
            {
                // The return type given here is IList of FentaniaApplicationContext, matching the
                // getter and not the constructor's IEnumerable. Uncurrify with Instance restricts
                // the stub to the wrapped object.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomizeApplicationContextEventArgs, global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>>(), typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), Instance, "get_Context", typeof(global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "set_Context".</summary>
        public FakesDelegates.Action<global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>> ContextSetIListOfFentaniaApplicationContext
        {
            [DebuggerNonUserCode]
            [ShimMethod("set_Context", 36)]
            set
            {
                // The Context setter on the target is non-public, hence SetShimNonPublicInstance.
                // The single IList parameter and the void return identify it.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomizeApplicationContextEventArgs, global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>>(), typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), Instance, "set_Context", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>) });
            }
        }

        /// <summary>Shim für Instanzmethoden</summary>
        public static class AllInstances
        {
            /// <summary>Setzt ein Shim-Stub für Methode "get_Context".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.CustomizeApplicationContextEventArgs, global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>> ContextGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_Context", 20)]
                set
                {
                    // A null instance applies the getter stub to every object, and the delegate
                    // receives that object as its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), null, "get_Context", typeof(global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>), new Type[] { });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "set_Context".</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.CustomizeApplicationContextEventArgs, global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>> ContextSetIListOfFentaniaApplicationContext
            {
                [DebuggerNonUserCode]
                [ShimMethod("set_Context", 36)]
                set
                {
                    // The all-instances version of the Context setter uses the non-public
                    // registration as well, since it detours the same member.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeApplicationContextEventArgs), null, "set_Context", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IList<global::Fentania.FentaniaApplicationContext>) });
                }
            }
        }
    }
}
