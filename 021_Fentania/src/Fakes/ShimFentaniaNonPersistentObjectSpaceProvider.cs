/*
 * Lets a test running inside a ShimsContext swap members of
 * FentaniaNonPersistentObjectSpaceProvider for delegates. The static setters register their detour
 * with a null instance, so it covers every object of the class. The instance setter
 * CreateObjectSpace passes this.Instance and so affects only the wrapped provider. Bind sends the
 * interface calls of that provider to a test object, and Behavior decides what the members without
 * a delegate do. Delegates take effect only once they are assigned, so any call made before that
 * still reaches the real member.
 */
namespace Fentania.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Microsoft.QualityTools.Testing.Fakes.Stubs;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using global::Fentania;
    
    
    /// <summary>
    /// Shim-Klasse für <see cref="T:Fentania.FentaniaNonPersistentObjectSpaceProvider" />.
    /// </summary>
    [ShimClass(typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von FentaniaNonPersistentObjectSpaceProvider")]
    public class ShimFentaniaNonPersistentObjectSpaceProvider : ShimBase<global::Fentania.FentaniaNonPersistentObjectSpaceProvider> {
        /// <summary>
        /// Erstellt einen <see cref="T:Fentania.Fakes.ShimFentaniaNonPersistentObjectSpaceProvider" />-Stub.
        /// </summary>
        public ShimFentaniaNonPersistentObjectSpaceProvider() {
        }
        
        /// <summary>
        /// Erstellt einen <see cref="T:Fentania.Fakes.ShimFentaniaNonPersistentObjectSpaceProvider" />-Stub unter Verwendung der angegebenen Proxyinstanz.
        /// </summary>
        /// <param name="instance">Ein Proxyinstanz, die zum Weiterleiten von Aufrufen verwendet werden soll.</param>
        public ShimFentaniaNonPersistentObjectSpaceProvider(global::Fentania.FentaniaNonPersistentObjectSpaceProvider instance) : 
                base(instance) {
        }

        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current" /> behavior.
        /// </summary>
        public static void BehaveAsCurrent() {
            // After this, members of the type that have no delegate run their real code.
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the fallback behavior for this type to the <see cref="P:Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented" /> behavior.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // After this, members without a delegate throw instead of running real code, so a call
            // the test did not expect shows up at once.
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// This property is write-only. The behavior is attached to the type and not to the wrapped
        /// instance, so it reaches every provider.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider), value);
            }
        }
        
        /// <summary>
        /// The null check throws before anything is registered. The method returns this so several
        /// Bind calls can be chained.
        /// </summary>
        public ShimFentaniaNonPersistentObjectSpaceProvider Bind(IObjectSpaceProvider target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            // Calls made on the wrapped provider through IObjectSpaceProvider now go to target.
            ShimRuntime.Bind<global::Fentania.FentaniaNonPersistentObjectSpaceProvider, ShimFentaniaNonPersistentObjectSpaceProvider, IObjectSpaceProvider>(this, target);
            return this;
        }
        
        /// <summary>
        /// This follows the IObjectSpaceProvider overload, but covers only calls made through
        /// IDisposable.
        /// </summary>
        public ShimFentaniaNonPersistentObjectSpaceProvider Bind(IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<global::Fentania.FentaniaNonPersistentObjectSpaceProvider, ShimFentaniaNonPersistentObjectSpaceProvider, IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// The delegate receives the object being built and replaces the parameterless constructor
        /// for every new provider. A test usually wraps that object in a new shim here.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaNonPersistentObjectSpaceProvider> Constructor {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>
        /// The two parameter types passed below pick out the ITypesInfo and
        /// NonPersistentTypeInfoSource overload. The parameterless constructor keeps its own
        /// behavior unless Constructor is also set.
        /// </summary>
        public static FakesDelegates.Action<global::Fentania.FentaniaNonPersistentObjectSpaceProvider, global::DevExpress.ExpressApp.DC.ITypesInfo, global::DevExpress.ExpressApp.DC.NonPersistentTypeInfoSource> ConstructorITypesInfoNonPersistentTypeInfoSource {
            [ShimMethod(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider), null, ".ctor", typeof(void), typeof(global::DevExpress.ExpressApp.DC.ITypesInfo), typeof(global::DevExpress.ExpressApp.DC.NonPersistentTypeInfoSource));
            }
        }
        
        /// <summary>
        /// The detour applies to this.Instance only, so other providers keep their own
        /// CreateObjectSpace.
        /// </summary>
        public FakesDelegates.Func<global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpace {
            [ShimMethod("CreateObjectSpace", 20)]
            set {
                // Uncurrify turns the delegate that takes no arguments into one that takes the
                // provider as its first argument, which is the form instance detours are
                // registered in.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.FentaniaNonPersistentObjectSpaceProvider, global::DevExpress.ExpressApp.IObjectSpace>(), typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider), this.Instance, "CreateObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace));
            }
        }
        
        /// <summary>
        /// Shim-Klasse für alle Instanzen, die an <see cref="T:Fentania.Fakes.ShimFentaniaNonPersistentObjectSpaceProvider" /> gebunden sind.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// This delegate takes the provider as its first argument because it is registered with
            /// a null instance and serves all objects of the class.
            /// </summary>
            public static FakesDelegates.Func<global::Fentania.FentaniaNonPersistentObjectSpaceProvider, global::DevExpress.ExpressApp.IObjectSpace> CreateObjectSpace {
                [ShimMethod("CreateObjectSpace", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.FentaniaNonPersistentObjectSpaceProvider), null, "CreateObjectSpace", typeof(global::DevExpress.ExpressApp.IObjectSpace));
                }
            }
        }
    }
}
