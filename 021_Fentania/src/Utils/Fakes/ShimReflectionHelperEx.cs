namespace Fentania.Utils.Fakes
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Delegierender Shim für den Typ "ReflectionHelperEx".
    /// Dieser Typ stammt aus der Assembly "Fentania.Utils, Version=17.2.5011.0, Culture=neutral, PublicKeyToken=null".
    /// </summary>
    [ShimClass(typeof(global::Fentania.Utils.ReflectionHelperEx))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ReflectionHelperEx")]
    public sealed class ShimReflectionHelperEx : ShimBase
    {
        /// <summary>
        /// Private because ReflectionHelperEx only has static members, so no per-instance shim can
        /// exist; the non-generic base is keyed by the type alone.
        /// </summary>
        private ShimReflectionHelperEx() : 
                base(typeof(global::Fentania.Utils.ReflectionHelperEx))
        {
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Unshimmed static methods of ReflectionHelperEx fall through to their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Setzt alle Shims innerhalb des Typgültigkeitsbereichs auf das spezifizierte Verhalten zurück.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Unshimmed static methods of ReflectionHelperEx throw instead of running, which makes
            // a missing setup show up at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Gibt die dem Typ zugewiesene Shim-Verhaltensweise an.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // Replaces the behavior for the whole type, so settings from earlier tests in the
                // same context stop applying.
                ShimBehaviors.AttachToType(typeof(global::Fentania.Utils.ReflectionHelperEx), value);
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "GetMember"-statische Methode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public static IMemberInfo GetMember(Object obj, string path)</c>
        /// </para>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::DevExpress.ExpressApp.DC.IMemberInfo> GetMemberObjectString {
            [ShimMethod("GetMember", 24)]
            set {
                // The return type and both parameter types are listed so the runtime picks exactly
                // the overload GetMember(object, string) and no other method of that name.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ReflectionHelperEx), "GetMember", typeof(global::DevExpress.ExpressApp.DC.IMemberInfo), typeof(object), typeof(string));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "GetMemberType"-statische Methode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public static Type GetMemberType(Object obj, string path)</c>
        /// </para>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object, string, global::System.Type> GetMemberTypeObjectString {
            [ShimMethod("GetMemberType", 24)]
            set {
                // The signature given here must match the real method exactly, or the shim never
                // matches and the real method keeps running.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ReflectionHelperEx), "GetMemberType", typeof(global::System.Type), typeof(object), typeof(string));
            }
        }
        /// <summary>
        /// Ruft eine Instanz der Delegaten-Klasse für die "SetObjectProperties"-statische Methode ab oder legt diese fest, die an den für diesen Shim festgelegten Behavior gebunden ist.
        /// <para>
        /// Original-Methodendefinition: <c>public static void SetObjectProperties(Object obj, IEnumerable&lt;IClassProperty&gt; properties)</c>
        /// </para>
        /// </summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::System.Collections.Generic.IEnumerable<global::Fentania.Utils.IClassProperty>> SetObjectPropertiesObjectIEnumerableOfIClassProperty {
            [ShimMethod("SetObjectProperties", 24)]
            set {
                // void is passed as the return type; the enumerable parameter type must match the
                // declared IEnumerable of IClassProperty exactly, not a concrete collection.
                ShimRuntime.SetShimPublicStatic(value, typeof(global::Fentania.Utils.ReflectionHelperEx), "SetObjectProperties", typeof(void), typeof(object), typeof(global::System.Collections.Generic.IEnumerable<global::Fentania.Utils.IClassProperty>));
            }
        }
    }
}
