namespace Fentania.Utils.Fakes
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    
    
    /// <summary>
    /// Delegierender Shim für den Typ "PropertyElement".
    /// Dieser Typ stammt aus der Assembly "Fentania.Utils, Version=17.2.5011.0, Culture=neutral, PublicKeyToken=null".
    /// </summary>
    [ShimClass(typeof(global::Fentania.Utils.PropertyElement))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von PropertyElement")]
    public class ShimPropertyElement : ShimBase<global::Fentania.Utils.PropertyElement>
    {
        /// <summary>
        /// Initialisiert eine neue Instanz vom Typ "ShimPropertyElement".
        /// </summary>
        public ShimPropertyElement()
        {
        }
        /// <summary>
        /// Initialisiert eine neue Instanz vom Typ "ShimPropertyElement", die den Shim-Vorgang für eine bestimmte Instanz konfiguriert.
        /// Stellen Sie sicher, dass "System.Fakes.ShimsContext" initialisiert ist, bevor Sie diesen Konstruktor aufrufen.
        /// </summary>
        /// <param name="instance">Die zu shimmende, reale Instanz</param>
        public ShimPropertyElement(global::Fentania.Utils.PropertyElement instance) : 
                base(instance)
        {
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Routes every call on this type that has no shim of its own to the real
            // implementation instead of throwing.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Every call on this type that has no shim of its own throws NotImplementedException,
            // which exposes paths a test did not expect to run.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Gibt die dem Typ zugewiesene Shim-Verhaltensweise an.
        /// </summary>
        public static IShimBehavior Behavior {
            // Write-only; the behavior applies to the whole type, so setting it here affects every
            // PropertyElement, not only the instance wrapped by this shim.
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.PropertyElement), value);
            }
        }
        /// <summary>
        /// Bindet die Member der Schnittstelle an den Shim.
        /// </summary>
        /// <param name="target">Die Schnittstelleninstanz, deren Member gebunden werden.</param>
        /// <returns>Ein Verweis auf den aktuellen Shim.</returns>
        public ShimPropertyElement Bind(global::Fentania.Utils.IClassProperty target) {
            // Checked before binding so a missing target fails fast with the parameter name
            // instead of failing inside the shim runtime.
            if ((target == null)) {
                throw new global::System.ArgumentNullException("target");
            }
            // The generic arguments must stay in this order: shimmed type, shim type, interface
            // whose members are routed to target.
            ShimRuntime.Bind<global::Fentania.Utils.PropertyElement, ShimPropertyElement, global::Fentania.Utils.IClassProperty>(this, target);
            // Returns the shim itself so that binding can be chained with further setters.
            return this;
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die ".ctor"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Utils.PropertyElement> Constructor {
            // The delegate receives the freshly allocated instance; the null instance argument
            // below makes the replacement apply to every construction, not to one object.
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.PropertyElement), null, ".ctor", typeof(void));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "get_Name"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public string get_Name()</c>
        /// </para>
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> NameGet {
            [ShimMethod("get_Name", 20)]
            set {
                // Uncurrify turns the parameterless delegate into one that takes the instance, and
                // passing this.Instance limits the replacement to the wrapped object only.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.PropertyElement, string>(), typeof(global::Fentania.Utils.PropertyElement), this.Instance, "get_Name", typeof(string));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "get_Value"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public string get_Value()</c>
        /// </para>
        /// </summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string> ValueGet {
            [ShimMethod("get_Value", 20)]
            set {
                // Same per-instance scoping as NameGet; other PropertyElement objects keep their
                // own getter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Utils.PropertyElement, string>(), typeof(global::Fentania.Utils.PropertyElement), this.Instance, "get_Value", typeof(string));
            }
        }
        /// <summary>
        /// Enthält Shim-Methoden, die sich auf alle Instanzen des Typs bewerben.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "get_Name"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "PropertyElement" zugewiesen werden.
            /// <para>
            /// Original-Methodendefinition: <c>public string get_Name()</c>
            /// </para>
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertyElement, string> NameGet {
                // The null instance argument makes this getter apply to every PropertyElement; the
                // delegate receives the object the property is read from.
                [ShimMethod("get_Name", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.PropertyElement), null, "get_Name", typeof(string));
                }
            }
            /// <summary>
            /// Ruft eine Instanz der Delegaten-Klasse für die "get_Value"-Instanzmethode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
            /// Die Delegaten-Instanz ist für alle Instanzen, die dem Typ "PropertyElement" zugewiesen werden.
            /// <para>
            /// Original-Methodendefinition: <c>public string get_Value()</c>
            /// </para>
            /// </summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Utils.PropertyElement, string> ValueGet {
                // Applies to all instances and to every call made after it is set.
                [ShimMethod("get_Value", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Utils.PropertyElement), null, "get_Value", typeof(string));
                }
            }
        }
    }
}
