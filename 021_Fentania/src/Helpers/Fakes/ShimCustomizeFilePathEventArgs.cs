/*
 * Lets a test replace members of CustomizeFilePathEventArgs at run time through the Microsoft
 * Fakes shim runtime, and the replacements take effect only while a ShimsContext is open. Each
 * setter passes a delegate to ShimRuntime.SetShimPublicInstance along with the target type, the
 * member name, its return type and its parameter types, so the runtime can find the one member to
 * detour. Setters on a shim object pass this.Instance and affect only that object. The setters in
 * AllInstances and the static Constructor pass null and affect every object of the type. Behavior
 * decides what happens to members that have no detour.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Stubs;
using Microsoft.QualityTools.Testing.Fakes.Instances;
namespace Fentania.Helpers.Fakes
{
    /// <summary>
    /// Eine Klasse, die den Typ „CustomizeFilePathEventArgs“ in einer Assembly abschirm.
    /// </summary>
    [DebuggerDisplay("Shim von CustomizeFilePathEventArgs")]
    [DebuggerNonUserCode]
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs))]
    public class ShimCustomizeFilePathEventArgs : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Helpers.CustomizeFilePathEventArgs>
    {
        /// <summary>
        /// Takes no target object and relies on the base class for the Instance that the per-object
        /// setters below register against.
        /// </summary>
        public ShimCustomizeFilePathEventArgs()
        {
        }
        
        /// <summary>
        /// Wraps an object the test already holds, so detours set through this shim apply to that
        /// object alone. Other objects keep their real FilePath behavior unless AllInstances
        /// detours are set.
        /// </summary>
        public ShimCustomizeFilePathEventArgs(global::Fentania.Helpers.CustomizeFilePathEventArgs instance) : base(instance)
        {
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „CurrentProxy“ umschalten
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whichever behavior ShimBehaviors.Current holds when an
            // undetoured member is called, not to the one in force when this method runs.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Shim-Verhalten in den Proxy-Modus „NotImplemented“ umschalten
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, a call to any member of the type that has no detour throws
            // instead of running the real code, so calls a test did not prepare for show up at
            // once.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Setzt das Verhalten, das die Shim-Implementierung nutzt, um die Methoden des Typs „CustomizeFilePathEventArgs“ abzufangen.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the type itself, not to a shim object, so it covers
                // every object of the type. The property has no getter, so the choice cannot be
                // read back here.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), value);
            }
        }

        /// <summary>
        /// Sets the instance constructor
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.CustomizeFilePathEventArgs> Constructor
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // Passes null as the instance because a constructor detour has to catch objects
                // that do not exist yet. The delegate receives each newly built object, and the
                // empty Type array selects the parameterless constructor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), null, ".ctor", typeof(void), new System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the stub of CustomizeFilePathEventArgs.FilePath()
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.String> FilePathGet
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_FilePath", 20)]
            set
            {
                // The caller's delegate takes no object, so Uncurrify wraps it into one that takes
                // the CustomizeFilePathEventArgs instance as first argument. For example, () =>
                // "a.txt" becomes (e) => "a.txt". Together with this.Instance, only FilePath reads
                // on this one object return the delegate's string.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.CustomizeFilePathEventArgs, System.String>(value), typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), this.Instance, "get_FilePath", typeof(string), new System.Type[] {});
            }
        }

        /// <summary>
        /// Sets the stub of CustomizeFilePathEventArgs.FilePath(String value)
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<System.String> FilePathSetString
        {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_FilePath", 20)]
            set
            {
                // Registers the property setter the same way. The void return and the single
                // typeof(System.String) entry must match set_FilePath so that the runtime can
                // identify it among the type's members.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Helpers.CustomizeFilePathEventArgs, System.String>(value), typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), this.Instance, "set_FilePath", typeof(void), new System.Type[]{typeof(System.String)});
            }
        }
        
        /// <summary>
        /// A class, that contains all instance shims of the token type "CustomizeFilePathEventArgs".
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the stub of CustomizeFilePathEventArgs.FilePath()
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Helpers.CustomizeFilePathEventArgs, System.String> FilePathGet
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_FilePath", 20)]
                set
                {
                    // This delegate already takes the object as its first argument, so no
                    // Uncurrify is needed. The null instance makes the detour answer FilePath
                    // reads on every object of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), null, "get_FilePath", typeof(string), new System.Type[] {});
                }
            }

            /// <summary>
            /// Sets the stub of CustomizeFilePathEventArgs.FilePath(String value)
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Helpers.CustomizeFilePathEventArgs, System.String> FilePathSetString
            {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_FilePath", 20)]
                set
                {
                    // Routes every assignment of FilePath on any object to the delegate, which
                    // gets the object and the new value in place of the real setter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Helpers.CustomizeFilePathEventArgs), null, "set_FilePath", typeof(void), new System.Type[]{typeof(System.String)});
                }
            }
        }
    }
}
