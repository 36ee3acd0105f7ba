/*
 * Lets a test replace the constructor and the UnitOfWork property accessors of
 * UnitOfWorkCreatedEventArgs with delegates while a ShimsContext is open. Type-wide detours sit in
 * the static members and in AllInstances. An instance of this class wraps one object and detours
 * the accessors for that object only. The setter is non-public, so it is registered by a different
 * runtime call from the getter.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.Xpo;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Fentania.Helpers;
    
    
    [ShimClass(typeof(UnitOfWorkCreatedEventArgs))]
    [DebuggerDisplay("Shim von UnitOfWorkCreatedEventArgs")]
    [DebuggerNonUserCode()]
    public class ShimUnitOfWorkCreatedEventArgs : ShimBase<UnitOfWorkCreatedEventArgs> {
        
        public ShimUnitOfWorkCreatedEventArgs() {
        }
        
        public ShimUnitOfWorkCreatedEventArgs(UnitOfWorkCreatedEventArgs instance) : 
                base(instance) {
        }
        
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(UnitOfWorkCreatedEventArgs), value);
            }
        }
        
        /// <summary>
        /// Runs in place of the constructor for every object built in the context, and the delegate
        /// gets the new object and the UnitOfWork passed to it. Because the real constructor body
        /// is skipped, nothing it would have done happens unless the delegate does it.
        /// </summary>
        public static FakesDelegates.Action<UnitOfWorkCreatedEventArgs, UnitOfWork> ConstructorUnitOfWork {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(UnitOfWorkCreatedEventArgs), null, ".ctor", typeof(void), typeof(UnitOfWork));
            }
        }
        
        public FakesDelegates.Func<UnitOfWork> UnitOfWorkGet {
            [ShimMethod("get_UnitOfWork", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Uncurrify binds the delegate to the receiving object, and Instance keeps the
                // detour to the wrapped one.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<UnitOfWorkCreatedEventArgs, UnitOfWork>(), typeof(UnitOfWorkCreatedEventArgs), Instance, "get_UnitOfWork", typeof(UnitOfWork));
            }
        }
        
        public FakesDelegates.Action<UnitOfWork> UnitOfWorkSetUnitOfWork {
            [ShimMethod("set_UnitOfWork", BindingFlags.Instance | BindingFlags.NonPublic)]
            set {
                // The setter is non-public, so it is registered through SetShimNonPublicInstance,
                // matching the NonPublic flag in the attribute above.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<UnitOfWorkCreatedEventArgs, UnitOfWork>(), typeof(UnitOfWorkCreatedEventArgs), Instance, "set_UnitOfWork", typeof(void), typeof(UnitOfWork));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Func<UnitOfWorkCreatedEventArgs, UnitOfWork> UnitOfWorkGet {
                [ShimMethod("get_UnitOfWork", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(UnitOfWorkCreatedEventArgs), null, "get_UnitOfWork", typeof(UnitOfWork));
                }
            }
            
            /// <summary>
            /// Covers the non-public setter for every object. The delegate gets the target object
            /// first and the assigned UnitOfWork second.
            /// </summary>
            public static FakesDelegates.Action<UnitOfWorkCreatedEventArgs, UnitOfWork> UnitOfWorkSetUnitOfWork {
                [ShimMethod("set_UnitOfWork", BindingFlags.Instance | BindingFlags.NonPublic)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(UnitOfWorkCreatedEventArgs), null, "set_UnitOfWork", typeof(void), typeof(UnitOfWork));
                }
            }
        }
    }
}
