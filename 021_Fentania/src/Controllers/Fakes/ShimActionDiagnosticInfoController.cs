namespace Fentania.Controllers.Fakes {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using Fentania.Base;
    
    
    /// <summary>
    /// Shim class for Fentania.Controllers.ActionDiagnosticInfoController
    /// </summary>
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Shim von ActionDiagnosticInfoController")]
    [ShimClassAttribute(typeof(ActionDiagnosticInfoController))]
    public class ShimActionDiagnosticInfoController : ShimBase<ActionDiagnosticInfoController> {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimActionDiagnosticInfoController"/> class.
        /// </summary>
        public ShimActionDiagnosticInfoController() {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ShimActionDiagnosticInfoController"/> class.
        /// </summary>
        /// <param name="instance">The instance of ActionDiagnosticInfoController.</param>
        public ShimActionDiagnosticInfoController(ActionDiagnosticInfoController instance) : 
                base(instance) {
        }
        /// <summary>
        /// Puts the shim instance on behavior CurrentProxy
        /// </summary>
        public static void BehaveAsCurrent() {
            // Applies to every ActionDiagnosticInfoController created later, not only this shim's
            // instance.
            ShimActionDiagnosticInfoController.Behavior = ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Puts the shim instance on behavior NotImplemented
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Unshimmed members of new instances then throw, so calls the test did not plan for
            // show up at once.
            ShimActionDiagnosticInfoController.Behavior = ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Gets or sets the shim behavior which is applied every time a new instance is created.
        /// </summary>
        public static IShimBehavior Behavior {
            set {
                // There is no getter; a new value replaces the previous type-level behavior.
                ShimBehaviors.AttachToType(typeof(ActionDiagnosticInfoController), value);
            }
        }
        /// <summary>
        /// Binds the shim to the specified target.
        /// </summary>
        /// <param name="target">The target to bind to.</param>
        public ShimActionDiagnosticInfoController Bind(DevExpress.ExpressApp.ISupportUpdate target) {
            // Checked before binding, so a null target fails with the parameter name instead of
            // deep inside the runtime.
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Redirects this interface's members on the shimmed instance to the given target;
            // returning this lets the three Bind overloads be chained.
            ShimRuntime.Bind<ActionDiagnosticInfoController, ShimActionDiagnosticInfoController, DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        /// <summary>
        /// Binds the shim to the specified target.
        /// </summary>
        /// <param name="target">The target to bind to.</param>
        public ShimActionDiagnosticInfoController Bind(System.ComponentModel.IComponent target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Same as above for IComponent; each interface is bound separately, so binding one
            // leaves the others on the real implementation.
            ShimRuntime.Bind<ActionDiagnosticInfoController, ShimActionDiagnosticInfoController, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        /// <summary>
        /// Binds the shim to the specified target.
        /// </summary>
        /// <param name="target">The target to bind to.</param>
        public ShimActionDiagnosticInfoController Bind(System.IDisposable target) {
            if ((target == null)) {
                throw new System.ArgumentNullException("target");
            }
            // Binding IDisposable routes Dispose to the target, letting a test watch or suppress
            // disposal.
            ShimRuntime.Bind<ActionDiagnosticInfoController, ShimActionDiagnosticInfoController, System.IDisposable>(this, target);
            return this;
        }
        /// <summary>
        /// Gets or sets the method stub for Constructor method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action&lt;ActionDiagnosticInfoController&gt;.
        /// </value>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionDiagnosticInfoController> Constructor {
            // 20 is Public | Instance because this constructor is public, unlike the non-public
            // one shimmed on FentaniaUrlManager.
            [ShimMethodAttribute(".ctor", 20)]
            set {
                // A null instance makes every construction run the delegate instead of the real
                // constructor body.
                ShimRuntime.SetShimPublicInstance(value,
                                                  typeof(ActionDiagnosticInfoController),
                                                  null,
                                                  ".ctor",
                                                  typeof(void),
                                                  new System.Type[0]);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for OnDeactivated method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated {
            // 36 is NonPublic | Instance; the method is protected, so a public lookup would miss
            // it.
            [ShimMethodAttribute("OnDeactivated", 36)]
            set {
                // Uncurrify adds the receiver to the parameterless Action, and this.Instance
                // limits the detour to that one controller.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ActionDiagnosticInfoController>(),
                                                     typeof(ActionDiagnosticInfoController),
                                                     this.Instance,
                                                     "OnDeactivated",
                                                     typeof(void),
                                                     new System.Type[0]);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for OnFrameAssigned method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned {
            // Replacing this stops the real body from running when a frame is assigned, so
            // anything it would set up is left undone unless the delegate does it.
            [ShimMethodAttribute("OnFrameAssigned", 36)]
            set {
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ActionDiagnosticInfoController>(),
                                                     typeof(ActionDiagnosticInfoController),
                                                     this.Instance,
                                                     "OnFrameAssigned",
                                                     typeof(void),
                                                     new System.Type[0]);
            }
        }
        /// <summary>
        /// Gets or sets the method stub for _fentaniaActionsInfoController_CustomizeActionNodeInfo method.
        /// </summary>
        /// <value>
        /// If set, it will cause the method to be intercepted using a delegate of type
        /// Action&lt;Object, CustomizeNodeInfoArgs&lt;ActionBase&gt;&gt;.
        /// </value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Actions.ActionBase>> _fentaniaActionsInfoController_CustomizeActionNodeInfoObjectCustomizeNodeInfoArgsOfActionBase {
            // The long property name joins the method name with its parameter types so overloads
            // would get distinct names.
            [ShimMethodAttribute("_fentaniaActionsInfoController_CustomizeActionNodeInfo", 36)]
            set {
                // The parameter types must match the handler exactly, including the closed generic
                // CustomizeNodeInfoArgs<ActionBase>, or the method will not resolve.
                ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<ActionDiagnosticInfoController, object, Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Actions.ActionBase>>(),
                                                     typeof(ActionDiagnosticInfoController),
                                                     this.Instance,
                                                     "_fentaniaActionsInfoController_CustomizeActionNodeInfo",
                                                     typeof(void),
                                                     new System.Type[] {
                                                             typeof(object),
                                                             typeof(CustomizeNodeInfoArgs<ActionBase>)});
            }
        }
        /// <summary>
        /// Provides instance versions of the shimmed methods.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// Gets or sets the method stub for OnDeactivated method.
            /// </summary>
            /// <value>
            /// If set, it will cause the method to be intercepted using a delegate of type
            /// Action&lt;ActionDiagnosticInfoController&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionDiagnosticInfoController> OnDeactivated {
                // Applies to every controller instance; the delegate gets the receiver as its only
                // argument.
                [ShimMethodAttribute("OnDeactivated", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value,
                                                         typeof(ActionDiagnosticInfoController),
                                                         null,
                                                         "OnDeactivated",
                                                         typeof(void),
                                                         new System.Type[0]);
                }
            }
            /// <summary>
            /// Gets or sets the method stub for OnFrameAssigned method.
            /// </summary>
            /// <value>
            /// If set, it will cause the method to be intercepted using a delegate of type
            /// Action&lt;ActionDiagnosticInfoController&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionDiagnosticInfoController> OnFrameAssigned {
                // The detour covers all instances because the instance argument is null.
                [ShimMethodAttribute("OnFrameAssigned", 36)]
                set {
                    ShimRuntime.SetShimNonPublicInstance(value,
                                                         typeof(ActionDiagnosticInfoController),
                                                         null,
                                                         "OnFrameAssigned",
                                                         typeof(void),
                                                         new System.Type[0]);
                }
            }
            /// <summary>
            /// Gets or sets the method stub for _fentaniaActionsInfoController_CustomizeActionNodeInfo
            /// method.
            /// </summary>
            /// <value>
            /// If set, it will cause the method to be intercepted using a delegate of type
            /// Action&lt;ActionDiagnosticInfoController, Object,
            /// CustomizeNodeInfoArgs&lt;ActionBase&gt;&gt;.
            /// </value>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<ActionDiagnosticInfoController, object, Fentania.Base.CustomizeNodeInfoArgs<DevExpress.ExpressApp.Actions.ActionBase>> _fentaniaActionsInfoController_CustomizeActionNodeInfoObjectCustomizeNodeInfoArgsOfActionBase {
                // Applies to every controller; the delegate gets the receiver, the sender and the
                // event args in that order.
                [ShimMethodAttribute("_fentaniaActionsInfoController_CustomizeActionNodeInfo", 36)]
                set {
                    // No Uncurrify is needed because the delegate already takes the receiver as
                    // its first parameter.
                    ShimRuntime.SetShimNonPublicInstance(value,
                                                         typeof(ActionDiagnosticInfoController),
                                                         null,
                                                         "_fentaniaActionsInfoController_CustomizeActionNodeInfo",
                                                         typeof(void),
                                                         new System.Type[] {
                                                                 typeof(object),
                                                                 typeof(CustomizeNodeInfoArgs<ActionBase>)});
                }
            }
        }
    }
}
