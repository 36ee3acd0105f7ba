/*
 * Lets tests in a shims context detour CustomizeDefaultDcBaseObjectTypeEventArgs: its
 * parameterless constructor, and the public getter and setter of BaseType, a System.Type. Instance
 * properties wrap the delegate with Uncurrify and key it on the wrapped Instance. The constructor
 * stub and the AllInstances properties pass null, so they cover every object. The static Behavior
 * setting chooses between running real code and throwing for members without a stub.
 */
namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Diagnostics;


    /// <summary>Shim-Klasse für CustomizeDefaultDcBaseObjectTypeEventArgs</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von CustomizeDefaultDcBaseObjectTypeEventArgs")]
    [ShimClass(typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs))]
    public class ShimCustomizeDefaultDcBaseObjectTypeEventArgs : ShimBase<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs>
    {
        /// <summary>Setzt Verhalten wieder auf den Standardwert zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members that have no stub run their real implementation.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt Verhalten wieder auf den Wert zurück, der angibt, dass Methoden neu implementiert werden sollen.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, members that have no stub throw when called.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten fest.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior applies to the whole target type rather than to one instance.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), value);
            }
        }

        /// <summary>Konstruktor.</summary>
        public ShimCustomizeDefaultDcBaseObjectTypeEventArgs()
        {
        }

        /// <summary>Konstruktor mit einem Samplewert.</summary>
        /// <param name="instance">Eine Instanz des Shims.</param>
        public ShimCustomizeDefaultDcBaseObjectTypeEventArgs(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs instance) : base(instance)
        {
        }

        /// <summary>Setzt ein Shim-Stub für Methode ".ctor".</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs> Constructor
        {
            [DebuggerNonUserCode]
            [ShimMethod(".ctor", 20)]
            set
            {
                // The empty Type array selects the parameterless constructor. The delegate
                // receives only the new object, and null makes it apply to every construction.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), null, ".ctor", typeof(void), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_BaseType".</summary>
        public FakesDelegates.Func<global::System.Type> BaseTypeGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_BaseType", 20)]
            set
            {
                // Uncurrify plus Instance confine this BaseType getter stub to the wrapped object;
                // the lookup uses the name, the System.Type return type and no parameters.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs, global::System.Type>(), typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), Instance, "get_BaseType", typeof(global::System.Type), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "set_BaseType".</summary>
        public FakesDelegates.Action<global::System.Type> BaseTypeSetType
        {
            [DebuggerNonUserCode]
            [ShimMethod("set_BaseType", 20)]
            set
            {
                // Selects the BaseType setter by its void return and single System.Type parameter,
                // keyed on the wrapped Instance.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs, global::System.Type>(), typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), Instance, "set_BaseType", typeof(void), new Type[] { typeof(global::System.Type) });
            }
        }

        /// <summary>Shim für Instanzmethoden</summary>
        public static class AllInstances
        {
            /// <summary>Setzt ein Shim-Stub für Methode "get_BaseType".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs, global::System.Type> BaseTypeGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_BaseType", 20)]
                set
                {
                    // A null instance makes the getter stub run for every object, and the delegate
                    // receives that object as its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), null, "get_BaseType", typeof(global::System.Type), new Type[] { });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "set_BaseType".</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs, global::System.Type> BaseTypeSetType
            {
                [DebuggerNonUserCode]
                [ShimMethod("set_BaseType", 20)]
                set
                {
                    // A null instance makes the setter stub run for every object; the delegate
                    // receives the object and the Type being assigned.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeDefaultDcBaseObjectTypeEventArgs), null, "set_BaseType", typeof(void), new Type[] { typeof(global::System.Type) });
                }
            }
        }
    }
}
