/*
 * Lets a test detour members of FentaniaViewShortcut: its six constructor overloads, the
 * CollectionSourceCriteria getter and setter, and calls made through the interfaces named in the
 * Bind overloads. The instance properties register their detour for this.Instance alone. The
 * static constructor setters and the AllInstances class register with a null instance, so they
 * apply to every shortcut. The Bind overloads send enumeration, the string dictionary and its
 * collection views on the wrapped object to test objects. Behavior decides what the members
 * without a delegate do.
 */
namespace Fentania.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Persistent.Validation;
    using System;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Security;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Utils;
    
    
    /// <summary>
    /// Shim-Klasse für <see cref="T:Fentania.FentaniaViewShortcut" />.
    /// </summary>
    [ShimClass(typeof(global::Fentania.FentaniaViewShortcut))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaViewShortcut")]
    public class ShimFentaniaViewShortcut : ShimBase<global::Fentania.FentaniaViewShortcut> {
        /// <summary>
        /// Erstellt einen <see cref="T:Fentania.Fakes.ShimFentaniaViewShortcut" />-Stub.
        /// </summary>
        public ShimFentaniaViewShortcut() {
        }
        
        /// <summary>
        /// Erstellt einen <see cref="T:Fentania.Fakes.ShimFentaniaViewShortcut" />-Stub unter Verwendung der angegebenen Proxyinstanz.
        /// </summary>
        /// <param name="instance">Ein Proxyinstanz, die zum Weiterleiten von Aufrufen verwendet werden soll.</param>
        public ShimFentaniaViewShortcut(global::Fentania.FentaniaViewShortcut instance) : 
                base(instance) {
        }

        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" /> behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            // From then on, members without a delegate run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> behavior.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // From then on, members without a delegate throw, which shows up constructors and
            // criteria accessors the test did not plan for.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This is write-only and is attached to the type, so it affects every shortcut and not
        /// only the wrapped one.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaViewShortcut), value);
            }
        }

        /// <summary>
        /// Each Bind overload covers only calls made through its own interface type, so code that
        /// uses several of them needs one Bind per interface. Each overload returns this for
        /// chaining.
        /// </summary>
        public ShimFentaniaViewShortcut Bind(IEnumerable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Non-generic enumeration of the wrapped shortcut is now served by target.
            ShimRuntime.Bind<global::Fentania.FentaniaViewShortcut, ShimFentaniaViewShortcut, IEnumerable>(this, target);
            return this;
        }
        
        /// <summary>
        /// This covers calls made through ICollection of string pairs, such as Count, Add or
        /// Contains.
        /// </summary>
        public ShimFentaniaViewShortcut Bind(ICollection<KeyValuePair<string, string>> target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.FentaniaViewShortcut, ShimFentaniaViewShortcut, ICollection<KeyValuePair<string, string>>>(this, target);
            return this;
        }
        
        /// <summary>
        /// This covers generic enumeration of the key/value pairs.
        /// </summary>
        public ShimFentaniaViewShortcut Bind(IEnumerable<KeyValuePair<string, string>> target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.FentaniaViewShortcut, ShimFentaniaViewShortcut, IEnumerable<KeyValuePair<string, string>>>(this, target);
            return this;
        }
        
        /// <summary>
        /// This covers enumeration through IEnumerable of string, which is a separate interface
        /// from the pair enumeration.
        /// </summary>
        public ShimFentaniaViewShortcut Bind(IEnumerable<string> target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.FentaniaViewShortcut, ShimFentaniaViewShortcut, IEnumerable<string>>(this, target);
            return this;
        }
        
        /// <summary>
        /// This covers indexer and key lookups made through IDictionary of string to string.
        /// </summary>
        public ShimFentaniaViewShortcut Bind(IDictionary<string, string> target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.FentaniaViewShortcut, ShimFentaniaViewShortcut, IDictionary<string, string>>(this, target);
            return this;
        }
        
        /// <summary>
        /// The getter is detoured only for this.Instance. Uncurrify adds the instance argument that
        /// the runtime passes to instance detours.
        /// </summary>
        public FakesDelegates.Func<DevExpress.Data.Filtering.CriteriaOperator> CollectionSourceCriteriaGet {
            [ShimMethod("get_CollectionSourceCriteria", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.FentaniaViewShortcut, DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.FentaniaViewShortcut), this.Instance, "get_CollectionSourceCriteria", typeof(DevExpress.Data.Filtering.CriteriaOperator));
            }
        }
        
        /// <summary>
        /// The delegate receives the CriteriaOperator being assigned. Because the real setter no
        /// longer runs, a later read returns that value only if the getter detour or the delegate
        /// arranges it.
        /// </summary>
        public FakesDelegates.Action<DevExpress.Data.Filtering.CriteriaOperator> CollectionSourceCriteriaSetCriteriaOperator {
            [ShimMethod("set_CollectionSourceCriteria", 20)]
            set {
                // Registered with a void return type and a single CriteriaOperator parameter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.FentaniaViewShortcut, DevExpress.Data.Filtering.CriteriaOperator>(), typeof(global::Fentania.FentaniaViewShortcut), this.Instance, "set_CollectionSourceCriteria", typeof(void), typeof(DevExpress.Data.Filtering.CriteriaOperator));
            }
        }
        
        /// <summary>
        /// Replaces the parameterless constructor for every new shortcut. The delegate receives the
        /// object being built.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// Picked by the string and CriteriaOperator parameters. The other constructors run as
        /// before.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, string, DevExpress.Data.Filtering.CriteriaOperator> ConstructorStringCriteriaOperator {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void), typeof(string), typeof(DevExpress.Data.Filtering.CriteriaOperator));
            }
        }
        
        /// <summary>
        /// This constructor takes two strings. It differs from the Type-based ones by its lack of a
        /// leading Type parameter.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, string, string> ConstructorStringString {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// This matches Type, CriteriaOperator and string in exactly this order. The string and
        /// CriteriaOperator overload above is a separate registration.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, Type, DevExpress.Data.Filtering.CriteriaOperator, string> ConstructorTypeCriteriaOperatorString {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void), typeof(Type), typeof(DevExpress.Data.Filtering.CriteriaOperator), typeof(string));
            }
        }
        
        /// <summary>
        /// This matches Type followed by two strings.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, Type, string, string> ConstructorTypeStringString {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void), typeof(Type), typeof(string), typeof(string));
            }
        }
        
        /// <summary>
        /// This is the only constructor overload with a System.Drawing.Point. The delegate receives
        /// the point as its last argument.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, Type, string, string, System.Drawing.Point> ConstructorTypeStringStringPoint {
            [ShimMethod(".ctor", 20)]
            set {
                // The Point type is spelled out in full, so only the System.Drawing.Point overload
                // is matched.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, ".ctor", typeof(void), typeof(Type), typeof(string), typeof(string), typeof(System.Drawing.Point));
            }
        }
        
        /// <summary>
        /// Shim-Klasse für alle Instanzen, die an <see cref="T:Fentania.Fakes.ShimFentaniaViewShortcut" /> gebunden sind.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// The delegate receives the shortcut whose criteria are read and answers for every
            /// instance at once.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.FentaniaViewShortcut, DevExpress.Data.Filtering.CriteriaOperator> CollectionSourceCriteriaGet {
                [ShimMethod("get_CollectionSourceCriteria", 20)]
                set {
                    // A null instance here is what makes the detour apply to all shortcuts.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, "get_CollectionSourceCriteria", typeof(DevExpress.Data.Filtering.CriteriaOperator));
                }
            }
            
            /// <summary>
            /// The delegate receives both the shortcut and the assigned criteria, so a test can
            /// keep the values apart per instance.
            /// </summary>
            public static FakesDelegates.Action<global::Fentania.FentaniaViewShortcut, DevExpress.Data.Filtering.CriteriaOperator> CollectionSourceCriteriaSetCriteriaOperator {
                [ShimMethod("set_CollectionSourceCriteria", 20)]
                set {
                    // This setter detour is also registered with a null instance, so it covers
                    // every shortcut.
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaViewShortcut), null, "set_CollectionSourceCriteria", typeof(void), typeof(DevExpress.Data.Filtering.CriteriaOperator));
                }
            }
        }
    }
}
