/*
 * Lets a test swap members of TypesInfoHelper for its own delegates through Microsoft Fakes, and
 * the swaps take effect only while a ShimsContext is open. The static members act on the type as a
 * whole: the constructor detour, the fallback behavior for members that have no delegate, and the
 * AllInstances getters. An instance of this class wraps one TypesInfoHelper. Its own properties
 * and Bind overloads register detours that fire only for that object, which they reach through
 * Instance.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Utils;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Fentania.Helpers;
    using Fentania.Utils;
    
    
    [ShimClass(typeof(TypesInfoHelper))]
    [DebuggerDisplay("Shim von TypesInfoHelper")]
    [DebuggerNonUserCode()]
    public class ShimTypesInfoHelper : ShimBase<TypesInfoHelper> {
        
        public ShimTypesInfoHelper() {
        }
        
        /// <summary>
        /// Wraps an existing object, so each per-instance detour set afterwards applies to that
        /// object alone.
        /// </summary>
        public ShimTypesInfoHelper(TypesInfoHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// With this behavior, members that have no delegate still run their real code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// With this behavior, any member that has no delegate throws ShimNotImplementedException,
        /// which exposes calls a test did not plan for.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                // The behavior is attached to the type, so the choice holds for every
                // TypesInfoHelper in the context and not only the wrapped one.
                ShimBehaviors.AttachToType(typeof(TypesInfoHelper), value);
            }
        }
        
        /// <summary>
        /// Routes the interface members of the wrapped object to target. A null target throws
        /// before anything is registered, and returning this allows chaining such as
        /// shim.Bind(a).Bind(b).
        /// </summary>
        public ShimTypesInfoHelper Bind(IDisposableExt target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<TypesInfoHelper, ShimTypesInfoHelper, IDisposableExt>(this, target);
            return this;
        }
        
        public ShimTypesInfoHelper Bind(IDisposableExt2 target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<TypesInfoHelper, ShimTypesInfoHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        public ShimTypesInfoHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<TypesInfoHelper, ShimTypesInfoHelper, System.IDisposable>(this, target);
            return this;
        }
        
        public static FakesDelegates.Action<TypesInfoHelper, TypesInfo> ConstructorTypesInfo {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The null instance makes the detour type-wide: every constructor call that takes
                // a TypesInfo runs the delegate instead, and the delegate receives the new object
                // and the argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(TypesInfoHelper), null, ".ctor", typeof(void), typeof(TypesInfo));
            }
        }
        
        public FakesDelegates.Func<CustomLogics> CustomLogicsForDCGet {
            [ShimMethod("get_CustomLogicsForDC", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify adapts the parameterless delegate to take the receiving
                // TypesInfoHelper. Passing Instance limits the detour to the wrapped object, while
                // other objects keep the real getter.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<TypesInfoHelper, CustomLogics>(), typeof(TypesInfoHelper), Instance, "get_CustomLogicsForDC", typeof(CustomLogics));
            }
        }
        
        public FakesDelegates.Func<IDCEntityStore> DCEntityStoreGet {
            [ShimMethod("get_DCEntityStore", BindingFlags.Instance | BindingFlags.Public)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<TypesInfoHelper, IDCEntityStore>(), typeof(TypesInfoHelper), Instance, "get_DCEntityStore", typeof(IDCEntityStore));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Func<TypesInfoHelper, CustomLogics> CustomLogicsForDCGet {
                [ShimMethod("get_CustomLogicsForDC", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TypesInfoHelper), null, "get_CustomLogicsForDC", typeof(CustomLogics));
                }
            }
            
            public static FakesDelegates.Func<TypesInfoHelper, IDCEntityStore> DCEntityStoreGet {
                [ShimMethod("get_DCEntityStore", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(TypesInfoHelper), null, "get_DCEntityStore", typeof(IDCEntityStore));
                }
            }
        }
    }
}
