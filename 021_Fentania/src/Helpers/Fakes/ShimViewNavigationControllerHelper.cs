/*
 * Lets a test replace the constructor, the NavigationHistory getter and RemoveShortcutFromStack of
 * ViewNavigationControllerHelper with delegates while a ShimsContext is open. Type-wide detours go
 * through the static constructor property, Behavior and AllInstances. Per-object detours go
 * through an instance of this class that wraps one ViewNavigationControllerHelper and passes it to
 * the runtime as Instance. The Bind overloads route that object's interface members to another
 * implementation.
 */
namespace Fentania.Helpers.Fakes {
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.ExpressApp.Utils;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using Fentania.Helpers;
    using Fentania.Utils;
    
    
    [ShimClass(typeof(ViewNavigationControllerHelper))]
    [DebuggerDisplay("Shim von ViewNavigationControllerHelper")]
    [DebuggerNonUserCode()]
    public class ShimViewNavigationControllerHelper : ShimBase<ViewNavigationControllerHelper> {
        
        public ShimViewNavigationControllerHelper() {
        }
        
        public ShimViewNavigationControllerHelper(ViewNavigationControllerHelper instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Real code still runs for members that have no delegate.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Any member that has no delegate throws ShimNotImplementedException, which flags calls
        /// the test did not expect.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(ViewNavigationControllerHelper), value);
            }
        }
        
        /// <summary>
        /// Each Bind overload checks target first, so a null throws ArgumentNullException with
        /// nothing registered. It returns this, so for example shim.Bind(x).Bind(y) registers both.
        /// </summary>
        public ShimViewNavigationControllerHelper Bind(IDisposableExt target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewNavigationControllerHelper, ShimViewNavigationControllerHelper, IDisposableExt>(this, target);
            return this;
        }
        
        public ShimViewNavigationControllerHelper Bind(IDisposableExt2 target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewNavigationControllerHelper, ShimViewNavigationControllerHelper, IDisposableExt2>(this, target);
            return this;
        }
        
        public ShimViewNavigationControllerHelper Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new ArgumentNullException("target");
            }
            ShimRuntime.Bind<ViewNavigationControllerHelper, ShimViewNavigationControllerHelper, System.IDisposable>(this, target);
            return this;
        }
        
        public static FakesDelegates.Action<ViewNavigationControllerHelper, ViewNavigationController> ConstructorViewNavigationController {
            [ShimMethod(".ctor", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Type-wide constructor detour: the delegate runs instead of the real constructor
                // and gets the new object and its ViewNavigationController argument.
                ShimRuntime.SetShimPublicInstance(value, typeof(ViewNavigationControllerHelper), null, ".ctor", typeof(void), typeof(ViewNavigationController));
            }
        }
        
        public FakesDelegates.Func<NavigationHistory<ViewShortcut>> NavigationHistoryGet {
            [ShimMethod("get_NavigationHistory", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // The return type is given as the closed generic NavigationHistory<ViewShortcut>,
                // built with MakeGenericType, because the runtime matches the getter by its exact
                // signature and the open NavigationHistory<> is a different type.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ViewNavigationControllerHelper, NavigationHistory<ViewShortcut>>(), typeof(ViewNavigationControllerHelper), Instance, "get_NavigationHistory", typeof(NavigationHistory<>).MakeGenericType(typeof(ViewShortcut)));
            }
        }
        
        public FakesDelegates.Action<ViewShortcut> RemoveShortcutFromStackViewShortcut {
            [ShimMethod("RemoveShortcutFromStack", BindingFlags.Instance | BindingFlags.Public)]
            set {
                // Replaces RemoveShortcutFromStack on the wrapped object only, and the delegate
                // receives the ViewShortcut argument. The real removal does not happen unless the
                // delegate performs it.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<ViewNavigationControllerHelper, ViewShortcut>(), typeof(ViewNavigationControllerHelper), Instance, "RemoveShortcutFromStack", typeof(void), typeof(ViewShortcut));
            }
        }
        
        public static class AllInstances {
            
            public static FakesDelegates.Func<ViewNavigationControllerHelper, NavigationHistory<ViewShortcut>> NavigationHistoryGet {
                [ShimMethod("get_NavigationHistory", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Uses the same closed-generic return type as the per-instance getter, but
                    // with a null instance so that every object is affected.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ViewNavigationControllerHelper), null, "get_NavigationHistory", typeof(NavigationHistory<>).MakeGenericType(typeof(ViewShortcut)));
                }
            }
            
            public static FakesDelegates.Action<ViewNavigationControllerHelper, ViewShortcut> RemoveShortcutFromStackViewShortcut {
                [ShimMethod("RemoveShortcutFromStack", BindingFlags.Instance | BindingFlags.Public)]
                set {
                    // Every call to RemoveShortcutFromStack in the context goes to this delegate,
                    // which gets the receiving object and the shortcut.
                    ShimRuntime.SetShimPublicInstance(value, typeof(ViewNavigationControllerHelper), null, "RemoveShortcutFromStack", typeof(void), typeof(ViewShortcut));
                }
            }
        }
    }
}
