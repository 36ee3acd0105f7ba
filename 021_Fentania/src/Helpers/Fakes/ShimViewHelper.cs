/*
 * Lets a test intercept the constructor and the ControlsDestroying event of ViewHelper while a
 * ShimsContext is open. With add_ControlsDestroying and remove_ControlsDestroying shimmed, the
 * delegate receives each EventHandler being subscribed or unsubscribed, so a test can keep a
 * handler and invoke it itself. Detours are set either per object, on an instance of this class
 * that wraps one ViewHelper, or type-wide, through the static members and AllInstances.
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
    
    
    [ShimClass(typeof(ViewHelper))]
    [DebuggerDisplay("Shim von ViewHelper")]
    [DebuggerNonUserCode()]
    public class ShimViewHelper : ShimBase<ViewHelper> {
        
        public ShimViewHelper() {
        }
        
        public ShimViewHelper(ViewHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Members that have no delegate keep their real code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members that have no delegate throw ShimNotImplementedException.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(ViewHelper), value);
            }
        }
        
        /// <summary>
        /// Sends the wrapped object's interface members to target. A null target throws before
        /// anything is registered, and returning this lets Bind calls chain.
        /// </summary>
        public ShimViewHelper Bind(IDisposableExt target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewHelper, ShimViewHelper, IDisposableExt>(this, target);
            return this;
        }
        
        public ShimViewHelper Bind(IDisposableExt2 target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewHelper, ShimViewHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        public ShimViewHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewHelper, ShimViewHelper, System.IDisposable>(this, target);
            return this;
        }
        
        public static FakesDelegates.Action<ViewHelper, View> ConstructorView {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Replaces the constructor for every ViewHelper made in the context, and the real
                // constructor body is skipped. The delegate gets the new object and the View
                // argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(ViewHelper), null, ".ctor", typeof(void), typeof(View));
            }
        }
        
        public FakesDelegates.Action<System.EventHandler> ControlsDestroyingAddEventHandler {
            [ShimMethod("add_ControlsDestroying", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // While this detour is set on the wrapped object, a subscription reaches the
                // delegate instead of the event. The handler is therefore not stored unless the
                // delegate stores it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ViewHelper, System.EventHandler>(), typeof(ViewHelper), Instance, "add_ControlsDestroying", typeof(void), typeof(EventHandler));
            }
        }
        
        public FakesDelegates.Action<System.EventHandler> ControlsDestroyingRemoveEventHandler {
            [ShimMethod("remove_ControlsDestroying", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Unsubscribing likewise goes to the delegate, so an add detour that keeps
                // handlers in a list pairs with a remove detour that takes them out.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ViewHelper, System.EventHandler>(), typeof(ViewHelper), Instance, "remove_ControlsDestroying", typeof(void), typeof(EventHandler));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Action<ViewHelper, System.EventHandler> ControlsDestroyingAddEventHandler {
                [ShimMethod("add_ControlsDestroying", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Type-wide: a subscription on any ViewHelper calls the delegate with the
                    // object first and the handler second.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ViewHelper), null, "add_ControlsDestroying", typeof(void), typeof(EventHandler));
                }
            }
            
            public static FakesDelegates.Action<ViewHelper, System.EventHandler> ControlsDestroyingRemoveEventHandler {
                [ShimMethod("remove_ControlsDestroying", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ViewHelper), null, "remove_ControlsDestroying", typeof(void), typeof(EventHandler));
                }
            }
        }
    }
}
