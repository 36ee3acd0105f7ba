/*
 * Lets tests in a shims context detour CustomCreateModelManagerEventArgs: its constructor that
 * takes a sequence of types, and the getters and setters of BOModelTypes and ModelManager.
 * Instance properties key each stub on the wrapped Instance by way of Uncurrify. The constructor
 * stub and the AllInstances properties pass null, so they cover every object. Only the
 * BOModelTypes setter is registered through SetShimNonPublicInstance, which means the runtime
 * looks it up among the target's non-public members. The static Behavior setting decides what
 * members without a stub do, and this shim offers no Bind methods.
 */
namespace Fentania.Helpers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;


    /// <summary>Shim-Klasse für CustomCreateModelManagerEventArgs</summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Shim von CustomCreateModelManagerEventArgs")]
    [ShimClass(typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs))]
    public class ShimCustomCreateModelManagerEventArgs : ShimBase<global::Fentania.Helpers.CustomCreateModelManagerEventArgs>
    {
        /// <summary>Setzt Verhalten wieder auf den Standardwert zurück.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy restores the real implementation for every member that has no stub.
            Behavior = ShimBehaviors.CurrentProxy;
        }

        /// <summary>Setzt Verhalten wieder auf den Wert zurück, der angibt, dass Methoden neu implementiert werden sollen.</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes calls to members without a stub throw instead of running the
            // real code.
            Behavior = ShimBehaviors.NotImplemented;
        }

        /// <summary>Legt das Verhalten fest.</summary>
        public static IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the target type, so it applies to all its instances
                // at once.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), value);
            }
        }

        /// <summary>Konstruktor.</summary>
        public ShimCustomCreateModelManagerEventArgs()
        {
        }

        /// <summary>Konstruktor mit einem Samplewert.</summary>
        /// <param name="instance">Eine Instanz des Shims.</param>
        public ShimCustomCreateModelManagerEventArgs(global::Fentania.Helpers.CustomCreateModelManagerEventArgs instance) : base(instance)
        {
        }

        /// <summary>Setzt ein Shim-Stub für Methode ".ctor".</summary>
        public static FakesDelegates.Action<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::System.Collections.Generic.IEnumerable<global::System.Type>> ConstructorIEnumerableOfType
        {
            [DebuggerNonUserCode]
            [ShimMethod(".ctor", 20)]
            set
            {
                // Null as the instance applies the stub to every construction. The delegate
                // receives the new object and the IEnumerable of Type argument, and the Type array
                // picks the overload with that one parameter.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), null, ".ctor", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>) });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_BOModelTypes".</summary>
        public FakesDelegates.Func<global::System.Collections.Generic.IEnumerable<global::System.Type>> BOModelTypesGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_BOModelTypes", 20)]
            set
            {
                // Uncurrify turns the parameterless delegate into one that also takes the object.
                // Passing Instance makes it run only for the wrapped object; the empty Type array
                // matches the getter's empty parameter list.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), Instance, "get_BOModelTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "set_BOModelTypes".</summary>
        public FakesDelegates.Action<global::System.Collections.Generic.IEnumerable<global::System.Type>> BOModelTypesSetIEnumerableOfType
        {
            [DebuggerNonUserCode]
            [ShimMethod("set_BOModelTypes", 36)]
            set
            {
                // The BOModelTypes setter on the target is non-public, so this uses
                // SetShimNonPublicInstance. The void return and the single IEnumerable of Type
                // parameter identify it, and Uncurrify with Instance limits the detour to the
                // wrapped object.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::System.Collections.Generic.IEnumerable<global::System.Type>>(), typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), Instance, "set_BOModelTypes", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>) });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "get_ModelManager".</summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerGet
        {
            [DebuggerNonUserCode]
            [ShimMethod("get_ModelManager", 20)]
            set
            {
                // Keys the ModelManager getter stub on Instance. The declared return type
                // ApplicationModelManager is part of the lookup, together with the empty parameter
                // list.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager>(), typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), Instance, "get_ModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager), new Type[] { });
            }
        }
        /// <summary>Setzt ein Shim-Stub für Methode "set_ModelManager".</summary>
        public FakesDelegates.Action<global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerSetApplicationModelManager
        {
            [DebuggerNonUserCode]
            [ShimMethod("set_ModelManager", 20)]
            set
            {
                // The ModelManager setter is public, so unlike the BOModelTypes setter it goes
                // through SetShimPublicInstance; the void return and the ApplicationModelManager
                // parameter select it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager>(), typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), Instance, "set_ModelManager", typeof(void), new Type[] { typeof(global::DevExpress.ExpressApp.ApplicationModelManager) });
            }
        }

        /// <summary>Shim für Instanzmethoden</summary>
        public static class AllInstances
        {
            /// <summary>Setzt ein Shim-Stub für Methode "get_BOModelTypes".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::System.Collections.Generic.IEnumerable<global::System.Type>> BOModelTypesGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_BOModelTypes", 20)]
                set
                {
                    // With a null instance the getter stub runs for every object, and the delegate
                    // receives that object as its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), null, "get_BOModelTypes", typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>), new Type[] { });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "set_BOModelTypes".</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::System.Collections.Generic.IEnumerable<global::System.Type>> BOModelTypesSetIEnumerableOfType
            {
                [DebuggerNonUserCode]
                [ShimMethod("set_BOModelTypes", 36)]
                set
                {
                    // For all instances as well, the BOModelTypes setter still needs
                    // SetShimNonPublicInstance, because the lookup uses the same non-public
                    // member.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), null, "set_BOModelTypes", typeof(void), new Type[] { typeof(global::System.Collections.Generic.IEnumerable<global::System.Type>) });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "get_ModelManager".</summary>
            public static FakesDelegates.Func<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerGet
            {
                [DebuggerNonUserCode]
                [ShimMethod("get_ModelManager", 20)]
                set
                {
                    // Covers the ModelManager getter for every object; the delegate gets the
                    // object and returns the ApplicationModelManager to hand back.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), null, "get_ModelManager", typeof(global::DevExpress.ExpressApp.ApplicationModelManager), new Type[] { });
                }
            }
            /// <summary>Setzt ein Shim-Stub für Methode "set_ModelManager".</summary>
            public static FakesDelegates.Action<global::Fentania.Helpers.CustomCreateModelManagerEventArgs, global::DevExpress.ExpressApp.ApplicationModelManager> ModelManagerSetApplicationModelManager
            {
                [DebuggerNonUserCode]
                [ShimMethod("set_ModelManager", 20)]
                set
                {
                    // Covers the ModelManager setter for every object; the delegate receives the
                    // object and the value being assigned.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomCreateModelManagerEventArgs), null, "set_ModelManager", typeof(void), new Type[] { typeof(global::DevExpress.ExpressApp.ApplicationModelManager) });
                }
            }
        }
    }
}
