/*
 * Lets a test replace the constructor and the ObjectSpace getter of ViewControllerHelper with
 * delegates while a ShimsContext is open, so that the IObjectSpace calling code receives comes
 * from the test. The static members and AllInstances act on the whole type. An instance of this
 * class wraps one object, and its ObjectSpaceGet and Bind overloads act on that object alone.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.ExpressApp;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Fentania.Helpers;
    using Fentania.Utils;
    
    
    [ShimClass(typeof(ViewControllerHelper))]
    [DebuggerDisplay("Shim von ViewControllerHelper")]
    [DebuggerNonUserCode()]
    public class ShimViewControllerHelper : ShimBase<ViewControllerHelper> {
        
        public ShimViewControllerHelper() {
        }
        
        public ShimViewControllerHelper(ViewControllerHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Members that have no delegate keep running their real code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Any member that has no delegate throws ShimNotImplementedException instead of running.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(ViewControllerHelper), value);
            }
        }
        
        /// <summary>
        /// Points the interface members of the wrapped object at target. A null target is rejected
        /// with ArgumentNullException, and the shim itself is returned so calls can chain.
        /// </summary>
        public ShimViewControllerHelper Bind(IDisposableExt target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewControllerHelper, ShimViewControllerHelper, IDisposableExt>(this, target);
            return this;
        }
        
        public ShimViewControllerHelper Bind(IDisposableExt2 target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewControllerHelper, ShimViewControllerHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        public ShimViewControllerHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewControllerHelper, ShimViewControllerHelper, System.IDisposable>(this, target);
            return this;
        }
        
        public static FakesDelegates.Action<ViewControllerHelper, ViewController> ConstructorViewController {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The null instance makes the delegate replace the constructor for every object
                // created in the context. The delegate receives the new object plus its
                // ViewController argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(ViewControllerHelper), null, ".ctor", typeof(void), typeof(ViewController));
            }
        }
        
        public FakesDelegates.Func<IObjectSpace> ObjectSpaceGet {
            [ShimMethod("get_ObjectSpace", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Detours the getter only for the wrapped object. Uncurrify adds the receiver
                // parameter that the runtime expects.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ViewControllerHelper, IObjectSpace>(), typeof(ViewControllerHelper), Instance, "get_ObjectSpace", typeof(IObjectSpace));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Func<ViewControllerHelper, IObjectSpace> ObjectSpaceGet {
                [ShimMethod("get_ObjectSpace", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Applies the same getter detour to every ViewControllerHelper, and the
                    // delegate can tell objects apart by its first argument.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ViewControllerHelper), null, "get_ObjectSpace", typeof(IObjectSpace));
                }
            }
        }
    }
}
