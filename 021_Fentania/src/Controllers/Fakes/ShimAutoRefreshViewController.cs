/*
 * Lets a test running under Microsoft Fakes replace what AutoRefreshViewController members do,
 * public and non-public alike, with delegates the test supplies. Every property here is
 * write-only: assigning a delegate hands it to ShimRuntime together with the target type, the
 * member's name, its return type and its parameter types, and these together pick the one member
 * to detour. Setters on the outer class pass base.Instance, so they detour only the controller
 * this shim wraps. Setters in the nested AllInstances class pass a null instance instead, so they
 * reach every controller. The static Behavior setters attach a fallback to the whole type, and, as
 * with any Fakes shim, detours act only while a ShimsContext is open.
 */
namespace Fentania.Controllers.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ShimClassAttribute ties this class to the type whose members it detours, and
    /// DebuggerNonUserCode lets the debugger step over these setters by default.
    /// </summary>
    [ShimClassAttribute(typeof(AutoRefreshViewController))]
    [DebuggerDisplay("Shim von AutoRefreshViewController")]
    [DebuggerNonUserCode()]
    public class ShimAutoRefreshViewController : ShimBase<AutoRefreshViewController> {
        
        /// <summary>
        /// Leaves supplying the instance to ShimBase; every per-instance setter below then acts on
        /// whatever base.Instance holds.
        /// </summary>
        public ShimAutoRefreshViewController() {
        }
        
        /// <summary>
        /// Wraps an existing controller, so each per-instance setter detours calls on that object
        /// only, while other controllers keep running their own code.
        /// </summary>
        public ShimAutoRefreshViewController(AutoRefreshViewController instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Detours the non-public Active_Changed(object, EventArgs) of the wrapped controller. The
        /// test's delegate has no controller parameter, so Uncurrify adapts it to the form the
        /// runtime calls, with the controller passed first.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> Active_ChangedObjectEventArgs {
            [ShimMethodAttribute("Active_Changed", 36)]
            set {
                // The Type array lists object and then EventArgs in declared order, because the
                // name alone does not single out which overload to replace.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "Active_Changed", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Whatever the delegate returns is what callers reading AutoRefreshActive on this
        /// controller receive, null included.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Utils.BoolList> AutoRefreshActiveGet {
            [ShimMethodAttribute("get_AutoRefreshActive", 20)]
            set {
                // Registered through the public entry point while the matching setter below uses
                // the non-public one, because each accessor is matched with its own visibility.
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, DevExpress.ExpressApp.Utils.BoolList>(), typeof(AutoRefreshViewController), base.Instance, "get_AutoRefreshActive", typeof(DevExpress.ExpressApp.Utils.BoolList), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Assigning here makes any assignment to AutoRefreshActive on this controller run the
        /// delegate in place of the original setter body.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Utils.BoolList> AutoRefreshActiveSetBoolList {
            [ShimMethodAttribute("set_AutoRefreshActive", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, DevExpress.ExpressApp.Utils.BoolList>(), typeof(AutoRefreshViewController), base.Instance, "set_AutoRefreshActive", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Utils.BoolList)});
            }
        }
        
        /// <summary>
        /// Same (object, EventArgs) signature and Uncurrify adaptation as Active_Changed; only the
        /// name string passed to the runtime differs, so it must match the target method's name
        /// exactly.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> AutoRefreshActive_ChangedObjectEventArgs {
            [ShimMethodAttribute("AutoRefreshActive_Changed", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "AutoRefreshActive_Changed", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Attached to the type rather than to one instance, so the fallback covers members of
        /// every controller that have no delegate assigned.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                ShimBehaviors.AttachToType(typeof(AutoRefreshViewController), value);
            }
        }
        
        /// <summary>
        /// CurrentProxy lets members with no delegate fall through to their original code.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// NotImplemented makes any member with no delegate throw ShimNotImplementedException,
        /// which exposes calls the test did not set up.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = ShimBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Rejects a null target before the runtime is touched, then has ShimRuntime route this
        /// controller's ISupportUpdate members to target's implementation; returning this allows
        /// chained calls.
        /// </summary>
        public ShimAutoRefreshViewController Bind(DevExpress.ExpressApp.ISupportUpdate target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<AutoRefreshViewController, ShimAutoRefreshViewController, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        
        /// <summary>
        /// Same pattern for IComponent. Each overload names a different interface, so one shim can
        /// be bound to a separate target per interface.
        /// </summary>
        public ShimAutoRefreshViewController Bind(System.ComponentModel.IComponent target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<AutoRefreshViewController, ShimAutoRefreshViewController, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>
        /// IDisposable binding; a null target throws ArgumentNullException here just as in the
        /// other two overloads.
        /// </summary>
        public ShimAutoRefreshViewController Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            ShimRuntime.Bind<AutoRefreshViewController, ShimAutoRefreshViewController, System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static because it detours construction of every controller. The delegate already
        /// receives the new object as its argument, so it is passed on without Uncurrify and with a
        /// null instance. Inside it, the test can wrap that argument in a new
        /// ShimAutoRefreshViewController to add per-instance detours.
        /// </summary>
        public static FakesDelegates.Action<AutoRefreshViewController> Constructor {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the Dispose overload that takes a bool; the single bool entry in the Type array
        /// keeps it apart from a parameterless Dispose.
        /// </summary>
        public FakesDelegates.Action<bool> DisposeBoolean {
            [ShimMethodAttribute("Dispose", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, bool>(), typeof(AutoRefreshViewController), base.Instance, "Dispose", typeof(void), new System.Type[] {
                            typeof(bool)});
            }
        }
        
        /// <summary>
        /// DoRefresh takes no parameters, so the Type array is empty, and Uncurrify with only the
        /// controller type turns the no-argument Action into one that receives the controller.
        /// </summary>
        public FakesDelegates.Action DoRefresh {
            [ShimMethodAttribute("DoRefresh", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "DoRefresh", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours Enabled_Changed on the wrapped controller only; a controller the test never
        /// wrapped still runs the original code.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> Enabled_ChangedObjectEventArgs {
            [ShimMethodAttribute("Enabled_Changed", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "Enabled_Changed", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Frame_TemplateChanged and Frame_TemplateChanging below are separate detours, so
        /// assigning one leaves the other untouched.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> Frame_TemplateChangedObjectEventArgs {
            [ShimMethodAttribute("Frame_TemplateChanged", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "Frame_TemplateChanged", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Matched by the exact name Frame_TemplateChanging plus its (object, EventArgs) parameter
        /// list.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> Frame_TemplateChangingObjectEventArgs {
            [ShimMethodAttribute("Frame_TemplateChanging", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "Frame_TemplateChanging", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Per-instance only; use the AllInstances counterpart to reach controllers this test never
        /// wrapped.
        /// </summary>
        public FakesDelegates.Action InitializeComponent {
            [ShimMethodAttribute("InitializeComponent", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "InitializeComponent", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces OnDeactivated on this controller; whatever the original body does is skipped
        /// unless the delegate does it itself.
        /// </summary>
        public FakesDelegates.Action OnDeactivated {
            [ShimMethodAttribute("OnDeactivated", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "OnDeactivated", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours OnFrameAssigned, a parameterless non-public method, so the Type array is empty
        /// and the delegate gets no arguments.
        /// </summary>
        public FakesDelegates.Action OnFrameAssigned {
            [ShimMethodAttribute("OnFrameAssigned", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "OnFrameAssigned", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replacing OnRefreshed(EventArgs) means the original body no longer runs for this
        /// controller; the delegate receives the EventArgs it was called with.
        /// </summary>
        public FakesDelegates.Action<System.EventArgs> OnRefreshedEventArgs {
            [ShimMethodAttribute("OnRefreshed", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "OnRefreshed", typeof(void), new System.Type[] {
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// Detours OnViewChanged on the wrapped controller; the static member named
        /// &lt;OnViewChanged&gt;b__1 further down is a separate detour and is not affected by this
        /// one.
        /// </summary>
        public FakesDelegates.Action OnViewChanged {
            [ShimMethodAttribute("OnViewChanged", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "OnViewChanged", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Lets a test hand this controller a RefreshController of its choosing whenever the
        /// property is read.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.SystemModule.RefreshController> RefreshControllerGet {
            [ShimMethodAttribute("get_RefreshController", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, DevExpress.ExpressApp.SystemModule.RefreshController>(), typeof(AutoRefreshViewController), base.Instance, "get_RefreshController", typeof(DevExpress.ExpressApp.SystemModule.RefreshController), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// The setter is non-public, so it goes through SetShimNonPublicInstance, unlike the public
        /// getter above.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.SystemModule.RefreshController> RefreshControllerSetRefreshController {
            [ShimMethodAttribute("set_RefreshController", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, DevExpress.ExpressApp.SystemModule.RefreshController>(), typeof(AutoRefreshViewController), base.Instance, "set_RefreshController", typeof(void), new System.Type[] {
                            typeof(DevExpress.ExpressApp.SystemModule.RefreshController)});
            }
        }
        
        /// <summary>
        /// Example: with RefreshTimeoutGet = () =&gt; 5, reading RefreshTimeout on this controller
        /// yields 5 no matter what the original getter would compute, while a second, unwrapped
        /// controller still runs the original getter.
        /// </summary>
        public FakesDelegates.Func<int> RefreshTimeoutGet {
            [ShimMethodAttribute("get_RefreshTimeout", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, int>(), typeof(AutoRefreshViewController), base.Instance, "get_RefreshTimeout", typeof(int), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Both RefreshTimeout accessors are public, so both use SetShimPublicInstance; the setter
        /// is matched by void return and a single int parameter.
        /// </summary>
        public FakesDelegates.Action<int> RefreshTimeoutSetInt32 {
            [ShimMethodAttribute("set_RefreshTimeout", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, int>(), typeof(AutoRefreshViewController), base.Instance, "set_RefreshTimeout", typeof(void), new System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Detours the add accessor of Refreshed, so every handler subscribed on this controller
        /// reaches the delegate, and the original accessor never runs to attach it.
        /// </summary>
        public FakesDelegates.Action<System.EventHandler> RefreshedAddEventHandler {
            [ShimMethodAttribute("add_Refreshed", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, System.EventHandler>(), typeof(AutoRefreshViewController), base.Instance, "add_Refreshed", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>
        /// Detours the remove accessor of Refreshed in the same way; shimming add without remove
        /// lets unsubscription still reach the original accessor.
        /// </summary>
        public FakesDelegates.Action<System.EventHandler> RefreshedRemoveEventHandler {
            [ShimMethodAttribute("remove_Refreshed", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController, System.EventHandler>(), typeof(AutoRefreshViewController), base.Instance, "remove_Refreshed", typeof(void), new System.Type[] {
                            typeof(System.EventHandler)});
            }
        }
        
        /// <summary>
        /// RestartAutoRefresh, StartAutoRefresh and StopAutoRefresh are separate detours; replacing
        /// one does not change the others.
        /// </summary>
        public FakesDelegates.Action RestartAutoRefresh {
            [ShimMethodAttribute("RestartAutoRefresh", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "RestartAutoRefresh", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Only the public StartAutoRefresh is replaced here; a direct call to StartAutoRefreshCore
        /// still runs its original code unless that is shimmed too.
        /// </summary>
        public FakesDelegates.Action StartAutoRefresh {
            [ShimMethodAttribute("StartAutoRefresh", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "StartAutoRefresh", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public counterpart of StartAutoRefresh, registered through SetShimNonPublicInstance
        /// with no parameters.
        /// </summary>
        public FakesDelegates.Action StartAutoRefreshCore {
            [ShimMethodAttribute("StartAutoRefreshCore", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "StartAutoRefreshCore", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the public StopAutoRefresh on this controller; StopAutoRefreshCore keeps its
        /// own, separate detour slot.
        /// </summary>
        public FakesDelegates.Action StopAutoRefresh {
            [ShimMethodAttribute("StopAutoRefresh", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "StopAutoRefresh", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Non-public, parameterless; matched by name and void return alone.
        /// </summary>
        public FakesDelegates.Action StopAutoRefreshCore {
            [ShimMethodAttribute("StopAutoRefreshCore", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "StopAutoRefreshCore", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces UpdateActivity on the wrapped controller with a no-argument delegate.
        /// </summary>
        public FakesDelegates.Action UpdateActivity {
            [ShimMethodAttribute("UpdateActivity", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "UpdateActivity", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours UpdateSelectedItem; the method named &lt;UpdateSelectedItem&gt;b__0 below has
        /// its own slot and stays unchanged unless assigned.
        /// </summary>
        public FakesDelegates.Action UpdateSelectedItem {
            [ShimMethodAttribute("UpdateSelectedItem", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController>(), typeof(AutoRefreshViewController), base.Instance, "UpdateSelectedItem", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Static and non-public, so no instance is passed and no Uncurrify is applied; the
        /// Func&lt;int, int&gt; lines up directly with the single int parameter and int return.
        /// </summary>
        public static FakesDelegates.Func<int, int> _OnViewChangedb__1Int32 {
            [ShimMethodAttribute("<OnViewChanged>b__1", 40)]
            set {
                // The name is passed verbatim, angle brackets included, because the runtime
                // matches the member by exact name.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(AutoRefreshViewController), "<OnViewChanged>b__1", typeof(int), new System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>
        /// Instance counterpart of the pattern above: the delegate takes a ChoiceActionItem and
        /// must return bool, and the bool return type is part of the match.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Actions.ChoiceActionItem, bool> _UpdateSelectedItemb__0ChoiceActionItem {
            [ShimMethodAttribute("<UpdateSelectedItem>b__0", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, DevExpress.ExpressApp.Actions.ChoiceActionItem, bool>(), typeof(AutoRefreshViewController), base.Instance, "<UpdateSelectedItem>b__0", typeof(bool), new System.Type[] {
                            typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
            }
        }
        
        /// <summary>
        /// Detours notify_UserVisibilityChanged on this controller with the same (object,
        /// EventArgs) adaptation used by the other such setters.
        /// </summary>
        public FakesDelegates.Action<object, System.EventArgs> notify_UserVisibilityChangedObjectEventArgs {
            [ShimMethodAttribute("notify_UserVisibilityChanged", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, System.EventArgs>(), typeof(AutoRefreshViewController), base.Instance, "notify_UserVisibilityChanged", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(System.EventArgs)});
            }
        }
        
        /// <summary>
        /// The second parameter type is SingleChoiceActionExecuteEventArgs, not plain EventArgs, so
        /// the Type array names that exact type.
        /// </summary>
        public FakesDelegates.Action<object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs> repeatTimeAction_ExecuteObjectSingleChoiceActionExecuteEventArgs {
            [ShimMethodAttribute("repeatTimeAction_Execute", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<AutoRefreshViewController, object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs>(), typeof(AutoRefreshViewController), base.Instance, "repeatTimeAction_Execute", typeof(void), new System.Type[] {
                            typeof(object),
                            typeof(DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs)});
            }
        }
        
        /// <summary>
        /// Each setter here mirrors a per-instance one above, but its delegate takes the controller
        /// as its first parameter, so no Uncurrify is needed and a null instance makes the detour
        /// apply to every controller.
        /// </summary>
        public static class AllInstances {
            
            /// <summary>
            /// The delegate receives the controller first, then the object and EventArgs, so one
            /// delegate can tell controllers apart.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> Active_ChangedObjectEventArgs {
                [ShimMethodAttribute("Active_Changed", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "Active_Changed", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// The delegate can pick a BoolList per controller by inspecting its first argument.
            /// </summary>
            public static FakesDelegates.Func<AutoRefreshViewController, DevExpress.ExpressApp.Utils.BoolList> AutoRefreshActiveGet {
                [ShimMethodAttribute("get_AutoRefreshActive", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "get_AutoRefreshActive", typeof(DevExpress.ExpressApp.Utils.BoolList), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Non-public setter detour for every controller; the delegate receives the controller
            /// and the BoolList being assigned.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, DevExpress.ExpressApp.Utils.BoolList> AutoRefreshActiveSetBoolList {
                [ShimMethodAttribute("set_AutoRefreshActive", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "set_AutoRefreshActive", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Utils.BoolList)});
                }
            }
            
            /// <summary>
            /// Shared across all controllers, including ones created by the code under test rather
            /// than by the test itself.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> AutoRefreshActive_ChangedObjectEventArgs {
                [ShimMethodAttribute("AutoRefreshActive_Changed", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "AutoRefreshActive_Changed", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Affects the Dispose(bool) overload of every controller, so disposal anywhere in the
            /// code under test runs the delegate.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, bool> DisposeBoolean {
                [ShimMethodAttribute("Dispose", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "Dispose", typeof(void), new System.Type[] {
                                typeof(bool)});
                }
            }
            
            /// <summary>
            /// Action&lt;AutoRefreshViewController&gt; already has the controller as its parameter,
            /// which is why it is passed straight to the runtime.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> DoRefresh {
                [ShimMethodAttribute("DoRefresh", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "DoRefresh", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Every controller's Enabled_Changed runs this delegate; the first argument identifies
            /// which controller raised it.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> Enabled_ChangedObjectEventArgs {
                [ShimMethodAttribute("Enabled_Changed", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "Enabled_Changed", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Applies to all controllers at once; pair it with
            /// Frame_TemplateChangingObjectEventArgs when both sides of a template change must be
            /// replaced.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> Frame_TemplateChangedObjectEventArgs {
                [ShimMethodAttribute("Frame_TemplateChanged", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "Frame_TemplateChanged", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Matched by name and the (object, EventArgs) parameter list, with the controller
            /// supplied by the runtime as the delegate's first argument.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> Frame_TemplateChangingObjectEventArgs {
                [ShimMethodAttribute("Frame_TemplateChanging", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "Frame_TemplateChanging", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Reaches every controller, so it also covers objects the test never wrapped in a
            /// shim.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> InitializeComponent {
                [ShimMethodAttribute("InitializeComponent", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "InitializeComponent", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Replaces OnDeactivated for every controller; the delegate gets only the controller.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> OnDeactivated {
                [ShimMethodAttribute("OnDeactivated", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "OnDeactivated", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Same type-wide detour for OnFrameAssigned, with an empty Type array because the
            /// method takes no parameters.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> OnFrameAssigned {
                [ShimMethodAttribute("OnFrameAssigned", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "OnFrameAssigned", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// The delegate receives the controller and the EventArgs passed to OnRefreshed.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, System.EventArgs> OnRefreshedEventArgs {
                [ShimMethodAttribute("OnRefreshed", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "OnRefreshed", typeof(void), new System.Type[] {
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of OnViewChanged; the static member named &lt;OnViewChanged&gt;b__1
            /// is not affected.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> OnViewChanged {
                [ShimMethodAttribute("OnViewChanged", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "OnViewChanged", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Public getter, so it uses SetShimPublicInstance; the delegate returns the
            /// RefreshController each controller should report.
            /// </summary>
            public static FakesDelegates.Func<AutoRefreshViewController, DevExpress.ExpressApp.SystemModule.RefreshController> RefreshControllerGet {
                [ShimMethodAttribute("get_RefreshController", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "get_RefreshController", typeof(DevExpress.ExpressApp.SystemModule.RefreshController), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Non-public setter; the delegate receives the controller and the RefreshController
            /// being assigned.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, DevExpress.ExpressApp.SystemModule.RefreshController> RefreshControllerSetRefreshController {
                [ShimMethodAttribute("set_RefreshController", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "set_RefreshController", typeof(void), new System.Type[] {
                                typeof(DevExpress.ExpressApp.SystemModule.RefreshController)});
                }
            }
            
            /// <summary>
            /// The delegate returns the timeout to report for the controller it is given, so
            /// different controllers can be given different values.
            /// </summary>
            public static FakesDelegates.Func<AutoRefreshViewController, int> RefreshTimeoutGet {
                [ShimMethodAttribute("get_RefreshTimeout", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "get_RefreshTimeout", typeof(int), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Example: with (c, v) =&gt; { } assigned, c.RefreshTimeout = 30 runs the empty
            /// delegate, so the original setter body never runs for 30 or any other value on any
            /// controller.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, int> RefreshTimeoutSetInt32 {
                [ShimMethodAttribute("set_RefreshTimeout", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "set_RefreshTimeout", typeof(void), new System.Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>
            /// Intercepts subscription to Refreshed on every controller; the delegate receives the
            /// controller and the handler being added.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, System.EventHandler> RefreshedAddEventHandler {
                [ShimMethodAttribute("add_Refreshed", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "add_Refreshed", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>
            /// Matching remove accessor; set both when handler bookkeeping has to stay consistent
            /// across add and remove.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, System.EventHandler> RefreshedRemoveEventHandler {
                [ShimMethodAttribute("remove_Refreshed", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "remove_Refreshed", typeof(void), new System.Type[] {
                                typeof(System.EventHandler)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of RestartAutoRefresh, separate from the StartAutoRefresh and
            /// StopAutoRefresh slots below.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> RestartAutoRefresh {
                [ShimMethodAttribute("RestartAutoRefresh", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "RestartAutoRefresh", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Applies to every controller's public StartAutoRefresh; StartAutoRefreshCore is
            /// detoured separately.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> StartAutoRefresh {
                [ShimMethodAttribute("StartAutoRefresh", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "StartAutoRefresh", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Non-public Core method, registered type-wide through SetShimNonPublicInstance.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> StartAutoRefreshCore {
                [ShimMethodAttribute("StartAutoRefreshCore", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "StartAutoRefreshCore", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Replaces StopAutoRefresh on every controller with a delegate that receives only the
            /// controller.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> StopAutoRefresh {
                [ShimMethodAttribute("StopAutoRefresh", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(AutoRefreshViewController), null, "StopAutoRefresh", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of the non-public StopAutoRefreshCore.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> StopAutoRefreshCore {
                [ShimMethodAttribute("StopAutoRefreshCore", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "StopAutoRefreshCore", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Every controller's UpdateActivity runs this delegate in place of its original body.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> UpdateActivity {
                [ShimMethodAttribute("UpdateActivity", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "UpdateActivity", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// Type-wide detour of UpdateSelectedItem; it does not cover
            /// &lt;UpdateSelectedItem&gt;b__0.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController> UpdateSelectedItem {
                [ShimMethodAttribute("UpdateSelectedItem", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "UpdateSelectedItem", typeof(void), new System.Type[0]);
                }
            }
            
            /// <summary>
            /// The delegate takes the controller and a ChoiceActionItem and returns the bool the
            /// original would have returned.
            /// </summary>
            public static FakesDelegates.Func<AutoRefreshViewController, DevExpress.ExpressApp.Actions.ChoiceActionItem, bool> _UpdateSelectedItemb__0ChoiceActionItem {
                [ShimMethodAttribute("<UpdateSelectedItem>b__0", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "<UpdateSelectedItem>b__0", typeof(bool), new System.Type[] {
                                typeof(DevExpress.ExpressApp.Actions.ChoiceActionItem)});
                }
            }
            
            /// <summary>
            /// Type-wide detour of notify_UserVisibilityChanged with the controller first, then the
            /// (object, EventArgs) pair.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, System.EventArgs> notify_UserVisibilityChangedObjectEventArgs {
                [ShimMethodAttribute("notify_UserVisibilityChanged", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "notify_UserVisibilityChanged", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(System.EventArgs)});
                }
            }
            
            /// <summary>
            /// The delegate receives the controller, the sender object and the
            /// SingleChoiceActionExecuteEventArgs, in that order, matching the Type array.
            /// </summary>
            public static FakesDelegates.Action<AutoRefreshViewController, object, DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs> repeatTimeAction_ExecuteObjectSingleChoiceActionExecuteEventArgs {
                [ShimMethodAttribute("repeatTimeAction_Execute", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(AutoRefreshViewController), null, "repeatTimeAction_Execute", typeof(void), new System.Type[] {
                                typeof(object),
                                typeof(DevExpress.ExpressApp.Actions.SingleChoiceActionExecuteEventArgs)});
                }
            }
        }
    }
}
