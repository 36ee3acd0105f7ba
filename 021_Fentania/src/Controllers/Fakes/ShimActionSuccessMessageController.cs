/*
 * Lets tests replace members of ActionSuccessMessageController with delegates through the
 * Microsoft Fakes shim runtime, which only applies them inside an active ShimsContext. Each
 * settable property passes its delegate to ShimRuntime together with the controller type, the
 * member's name, its return type and its ordered parameter types, so all four must agree with the
 * real member. Properties on a shim built around one instance detour only that controller. The
 * AllInstances properties detour every controller, and the static properties cover the constructor
 * and static members. Behavior and the two Behave methods decide what members without a delegate
 * do, and the Bind overloads tie interface views of a controller to this shim.
 */
namespace Fentania.Controllers.Fakes
{
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>Shim for ActionSuccessMessageController.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ActionSuccessMessageController")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.ActionSuccessMessageController))]
    public class ShimActionSuccessMessageController : ShimBase<global::Fentania.Controllers.ActionSuccessMessageController>
    {
        /// <summary>Initializes a new instance of the <see cref="Fentania.Controllers.Fakes.ShimActionSuccessMessageController" /> class.</summary>
        public ShimActionSuccessMessageController()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Controllers.Fakes.ShimActionSuccessMessageController" /> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimActionSuccessMessageController(global::Fentania.Controllers.ActionSuccessMessageController instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the behavior of the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only: there is no getter, so a test cannot read back which behavior is
            // attached.
            set
            {
                // The behavior is attached to the controller type as a whole, not to this shim's
                // instance, so it reaches every controller for members that have no delegate set.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.ActionSuccessMessageController), value);
            }
        }
        
        /// <summary>Sets the currently executing back-end implementation of each member of the shimmed type to execute.</summary>
        public static void BehaveAsCurrent()
        {
            // With CurrentProxy, members left without a delegate run their real code.
            global::Fentania.Controllers.Fakes.ShimActionSuccessMessageController.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the implementation of the members of the shimmed type to a behavior that throws when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, any member left without a delegate throws when called, so a
            // test fails at the first call it did not plan for.
            global::Fentania.Controllers.Fakes.ShimActionSuccessMessageController.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Binds an indirectly-shimmed IComponent instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionSuccessMessageController Bind(global::System.ComponentModel.IComponent target)
        {
            // Null is rejected here, before ShimRuntime sees it, so the caller gets an
            // ArgumentNullException that names "target".
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The third type argument selects the interface the target is bound under. The three
            // Bind overloads differ only in that argument: IComponent here, IDisposable and
            // ISupportUpdate below.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionSuccessMessageController, ShimActionSuccessMessageController, global::System.ComponentModel.IComponent>(this, target);
            // Returning this lets Bind calls chain, for example
            // shim.Bind(component).Bind(disposable).
            return this;
        }
        
        /// <summary>Binds an indirectly-shimmed IDisposable instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionSuccessMessageController Bind(global::System.IDisposable target)
        {
            // Same null guard as the IComponent overload, so all three overloads fail the same
            // way.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionSuccessMessageController, ShimActionSuccessMessageController, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Binds an indirectly-shimmed ISupportUpdate instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionSuccessMessageController Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionSuccessMessageController, ShimActionSuccessMessageController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours the non-public handler that takes (object, ActionBaseEventArgs). The delegate
        /// receives the sender and the event arguments, but not the controller, because this shim
        /// already fixes which controller it applies to.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, ActionBaseEventArgs> ActionSuccessMessageController_ExecutedObjectActionBaseEventArgs
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ActionSuccessMessageController_Executed", 36)]
            set
            {
                // Uncurrify turns the two-argument delegate into one that also takes the
                // controller first, which is the form ShimRuntime stores. Passing this.Instance
                // limits the detour to the wrapped controller. The Type array must list object
                // before ActionBaseEventArgs, because the parameter types are matched in order.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController, object, global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "ActionSuccessMessageController_Executed", typeof(void), new global::System.Type[] { typeof(object), typeof(global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs) });
            }
        }
        
        /// <summary>
        /// This property is static because no shim instance can exist before the constructor runs.
        /// The delegate receives the newly allocated controller, so a test can prepare it instead
        /// of running the real constructor.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ActionSuccessMessageController> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance makes the detour apply to every construction, and the empty
                // Type array matches only the parameterless constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ActionSuccessMessageController), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces the non-public OnActivated of the wrapped controller only. The delegate takes
        /// no arguments, because Uncurrify supplies the instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "OnActivated", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Follows the same single-instance pattern for OnDeactivated. Any other controller still
        /// runs its real OnDeactivated unless AllInstances sets one.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "OnDeactivated", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Follows the same pattern for OnFrameAssigned: no arguments, and only the wrapped
        /// controller is affected.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "OnFrameAssigned", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Unlike the three hooks above, Refresh and the two getters below are registered through
        /// SetShimPublicInstance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action Refresh
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Refresh", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "Refresh", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// The getter is reached through its accessor name, get_SuccessMessageActionIds. Whatever
        /// sequence the delegate returns is what callers of SuccessMessageActionIds on the wrapped
        /// controller receive; an empty sequence gives them no ids.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<string>> SuccessMessageActionIdsGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SuccessMessageActionIds", 20)]
            set
            {
                // The IEnumerable<string> return type is part of the match, so the delegate must
                // produce exactly that type.
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController, System.Collections.Generic.IEnumerable<string>>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "get_SuccessMessageActionIds", typeof(System.Collections.Generic.IEnumerable<string>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces the SuccessMessageActions getter of the wrapped controller. Callers receive the
        /// delegate's sequence of ActionBase objects in place of the real result.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ActionBase>> SuccessMessageActionsGet
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SuccessMessageActions", 20)]
            set
            {
                ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ActionBase>>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "get_SuccessMessageActions", typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ActionBase>), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Static because its target is a static member. No Uncurrify step runs and no instance is
        /// passed, so the delegate receives only the IModelActionFentania argument.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Model.IModelActionFentania, bool> _get_SuccessMessageActionIdsb__0IModelActionFentania
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActionIds>b__0", 40)]
            set
            {
                // The private static member "<get_SuccessMessageActionIds>b__0" is matched by its
                // exact name, its bool return type and its single IModelActionFentania parameter.
                // If that member is renamed or its signature changes, this setter no longer finds
                // its target.
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Controllers.ActionSuccessMessageController), "<get_SuccessMessageActionIds>b__0", typeof(bool), new global::System.Type[] { typeof(global::Fentania.Model.IModelActionFentania) });
            }
        }
        
        /// <summary>
        /// Same matching rule as the b__0 member, but the target returns a string for each
        /// IModelActionFentania. Returning null from the delegate hands null back to whatever calls
        /// that method.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Model.IModelActionFentania, string> _get_SuccessMessageActionIdsb__1IModelActionFentania
        {
            // Like b__0, this static detour has no counterpart in AllInstances, because it is not
            // tied to any controller.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActionIds>b__1", 40)]
            set
            {
                ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Controllers.ActionSuccessMessageController), "<get_SuccessMessageActionIds>b__1", typeof(string), new global::System.Type[] { typeof(global::Fentania.Model.IModelActionFentania) });
            }
        }
        
        /// <summary>
        /// An instance-level member tied to get_SuccessMessageActions. It takes a string and
        /// returns a bool, and only the wrapped controller is affected.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, bool> _get_SuccessMessageActionsb__4String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActions>b__4", 36)]
            set
            {
                // Uncurrify<Controller, string, bool> inserts the controller ahead of the string.
                // The single-element Type array requires the target to take exactly one string
                // parameter.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController, string, bool>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "<get_SuccessMessageActions>b__4", typeof(bool), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>
        /// The partner of b__4: for each string the delegate returns an ActionBase. It may return
        /// null, and callers then receive null for that string.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<string, DevExpress.ExpressApp.Actions.ActionBase> _get_SuccessMessageActionsb__5String
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActions>b__5", 36)]
            set
            {
                // ActionBase is passed as the return type for matching, so a member with the same
                // name but a different return type is not matched.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionSuccessMessageController, string, DevExpress.ExpressApp.Actions.ActionBase>(value), typeof(global::Fentania.Controllers.ActionSuccessMessageController), this.Instance, "<get_SuccessMessageActions>b__5", typeof(DevExpress.ExpressApp.Actions.ActionBase), new global::System.Type[] { typeof(string) });
            }
        }
        
        /// <summary>Defines shims for all instances of the shimmed type.</summary>
        public static class AllInstances
        {
            /// <summary>
            /// The delegates in AllInstances take the controller as an explicit first parameter.
            /// One delegate therefore serves every instance and can still tell which controller
            /// made the call.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionSuccessMessageController, object, DevExpress.ExpressApp.Actions.ActionBaseEventArgs> ActionSuccessMessageController_ExecutedObjectActionBaseEventArgs
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("ActionSuccessMessageController_Executed", 36)]
                set
                {
                    // The null instance spreads the detour to all controllers. No Uncurrify is
                    // needed, because the delegate already has the controller parameter.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "ActionSuccessMessageController_Executed", typeof(void), new global::System.Type[] { typeof(object), typeof(global::DevExpress.ExpressApp.Actions.ActionBaseEventArgs) });
                }
            }
            
            /// <summary>
            /// Applies to every controller's OnActivated. The delegate gets the activating
            /// controller as its only argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionSuccessMessageController> OnActivated
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "OnActivated", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Runs for every controller's OnDeactivated, with that controller as the argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionSuccessMessageController> OnDeactivated
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "OnDeactivated", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Runs for every controller's OnFrameAssigned, with that controller as the argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionSuccessMessageController> OnFrameAssigned
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "OnFrameAssigned", typeof(void), new global::System.Type[0]);
                }
            }
            
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionSuccessMessageController> Refresh
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("Refresh", 20)]
                set
                {
                    // Refresh is registered as public here, as it is on the single-instance shim.
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "Refresh", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Serves every controller's SuccessMessageActionIds. For example, returning the same
            /// list makes all controllers report identical ids.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Controllers.ActionSuccessMessageController, System.Collections.Generic.IEnumerable<string>> SuccessMessageActionIdsGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SuccessMessageActionIds", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "get_SuccessMessageActionIds", typeof(System.Collections.Generic.IEnumerable<string>), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Serves every controller's SuccessMessageActions, and the delegate can branch on the
            /// controller it receives.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Controllers.ActionSuccessMessageController, System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ActionBase>> SuccessMessageActionsGet
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_SuccessMessageActions", 20)]
                set
                {
                    ShimRuntime.SetShimPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "get_SuccessMessageActions", typeof(System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Actions.ActionBase>), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Takes the controller, then the string, in that order. This matches the Uncurrify
            /// form used by the single-instance version.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Controllers.ActionSuccessMessageController, string, bool> _get_SuccessMessageActionsb__4String
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActions>b__4", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "<get_SuccessMessageActions>b__4", typeof(bool), new global::System.Type[] { typeof(string) });
                }
            }
            
            /// <summary>
            /// The all-instances form of b__5. It returns an ActionBase for each string on
            /// whichever controller calls it.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Controllers.ActionSuccessMessageController, string, DevExpress.ExpressApp.Actions.ActionBase> _get_SuccessMessageActionsb__5String
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<get_SuccessMessageActions>b__5", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionSuccessMessageController), null, "<get_SuccessMessageActions>b__5", typeof(DevExpress.ExpressApp.Actions.ActionBase), new global::System.Type[] { typeof(string) });
                }
            }
        }
    }
}
