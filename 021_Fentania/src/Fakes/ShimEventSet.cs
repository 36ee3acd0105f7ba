/*
 * Detours the parameterless constructor and the Add, Remove and Raise methods of Fentania.EventSet
 * for tests, through the Microsoft Fakes shim runtime. Each property setter registers one delegate
 * for one member, identified by name, return type and parameter types. Instance properties are
 * bound to base.Instance and affect only the wrapped EventSet. The static Constructor and the
 * AllInstances properties pass null and apply across the type. BehaveAsCurrent,
 * BehaveAsNotImplemented and Behavior decide the outcome for members left without a delegate.
 */
namespace Fentania.Fakes
{
    using System;
    using System.Collections.Generic;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim-Typ für <see cref="T:Fentania.EventSet" />.</summary>
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.EventSet))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.DebuggerDisplay("Shim von EventSet")]
    public class ShimEventSet : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.EventSet> 
    {
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimEventSet" />.</summary>
        public ShimEventSet()
        {
        }
        
        /// <summary>Erstellt einen neuen Shim des Typs <see cref="ShimEventSet" /> für die angegebene <paramref name="instance" />.</summary>
        /// <param name="instance">Die durch den Shim umschlossene Instanz.</param>
        public ShimEventSet(global::Fentania.EventSet instance) : 
                base(instance)
        {
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Add(System.String,System.Delegate)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Delegate> AddStringDelegate
        {
            // The delegate receives the string and Delegate arguments of Add and replaces the
            // method for the wrapped EventSet only.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
            set
            {
                // Uncurrify puts the EventSet instance in front of the string and Delegate
                // arguments, because the runtime calls detours with the instance first. The Type
                // array pins Add(string, Delegate).
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.EventSet, string, global::System.Delegate>(), typeof(global::Fentania.EventSet), base.Instance, "Add", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(global::System.Delegate)});
            }
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy" />.</summary>
        public static void BehaveAsCurrent()
        {
            // After this, every EventSet member without a detour runs its real code.
            ShimEventSet.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang auf <see cref="F:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" />.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, every EventSet member without a detour throws when called.
            ShimEventSet.Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Der für einen Shim festgelegte Verhaltens-Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: the behavior is passed to the runtime immediately and is not held by
            // ShimEventSet.
            set
            {
                // The behavior is attached at type level, so it affects all EventSet objects and
                // not just the one a shim wraps.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.EventSet), value);
            }
        }
        
        /// <summary>Setzt den für den Konstruktor <see cref="M:Fentania.EventSet.#ctor" /> festgelegten Shim-Vorgang.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.EventSet> Constructor
        {
            // Static because it applies before any instance exists. The delegate gets the freshly
            // created EventSet in place of the constructor body.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // With no parameter types given, this selects the parameterless constructor, and
                // null as the instance makes it type-wide.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.EventSet), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Raise(System.String,System.Object,System.EventArgs)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, object, global::System.EventArgs> RaiseStringObjectEventArgs
        {
            // The delegate receives the string, the object and the EventArgs that were passed to
            // Raise on the wrapped EventSet.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Raise", 20)]
            set
            {
                // The three-entry Type array selects Raise(string, object, EventArgs). Uncurrify
                // adds the instance parameter ahead of them.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.EventSet, string, object, global::System.EventArgs>(), typeof(global::Fentania.EventSet), base.Instance, "Raise", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(object),
                            typeof(global::System.EventArgs)});
            }
        }
        
        /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Remove(System.String,System.Delegate)" /> festgelegten Shim-Vorgang.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<string, global::System.Delegate> RemoveStringDelegate
        {
            // Remove has the same parameter list as Add, so the two detours are told apart only by
            // the member name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
            set
            {
                // Apart from the name "Remove", this registration is identical to the one for Add,
                // including the Type array.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.EventSet, string, global::System.Delegate>(), typeof(global::Fentania.EventSet), base.Instance, "Remove", typeof(void), new System.Type[] {
                            typeof(string),
                            typeof(global::System.Delegate)});
            }
        }
        
        /// <summary>Shim-Typ für <see cref="T:Fentania.EventSet" />.</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.Diagnostics.DebuggerDisplay("Alle Instanzen")]
        public static class AllInstances
        {
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Add(System.String,System.Delegate)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.EventSet, string, global::System.Delegate> AddStringDelegate
            {
                // Type-wide Add detour. The delegate's first parameter is the EventSet on which
                // Add was called.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Add", 20)]
                set
                {
                    // Passed without Uncurrify because the delegate already takes the instance.
                    // Null in place of an instance covers every EventSet.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.EventSet), null, "Add", typeof(void), new System.Type[] {
                                typeof(string),
                                typeof(global::System.Delegate)});
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Raise(System.String,System.Object,System.EventArgs)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.EventSet, string, object, global::System.EventArgs> RaiseStringObjectEventArgs
            {
                // Type-wide Raise detour. The delegate gets the EventSet followed by the three
                // original arguments in order.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Raise", 20)]
                set
                {
                    // The parameter array matches the per-instance Raise registration, so both
                    // target the same overload.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.EventSet), null, "Raise", typeof(void), new System.Type[] {
                                typeof(string),
                                typeof(object),
                                typeof(global::System.EventArgs)});
                }
            }
            
            /// <summary>Setzt den für die Methode <see cref="M:Fentania.EventSet.Remove(System.String,System.Delegate)" /> für alle Instanzen festgelegten Shim-Vorgang.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.EventSet, string, global::System.Delegate> RemoveStringDelegate
            {
                // Type-wide Remove detour, taking the EventSet, the string and the Delegate.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Remove", 20)]
                set
                {
                    // Only the name separates this from the type-wide Add registration, since both
                    // list string and Delegate as parameters.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.EventSet), null, "Remove", typeof(void), new System.Type[] {
                                typeof(string),
                                typeof(global::System.Delegate)});
                }
            }
        }
    }
}
