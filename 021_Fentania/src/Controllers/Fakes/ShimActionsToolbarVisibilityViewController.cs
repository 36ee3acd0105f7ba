/*
 * Lets tests replace members of ActionsToolbarVisibilityViewController through Microsoft Fakes
 * shims, following the same scheme as the other controller shims. The shim covers the constructor,
 * the non-public OnActivated, OnViewChanged, OnViewControlsCreated and SetTemplateVisibility, plus
 * the type-wide behavior and Bind helpers. Properties set on a shim made from one controller
 * detour only that controller, while the AllInstances versions detour every controller and receive
 * it as their first argument.
 */
namespace Fentania.Controllers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>Shim for ActionsToolbarVisibilityViewController.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ActionsToolbarVisibilityViewController")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController))]
    public class ShimActionsToolbarVisibilityViewController : ShimBase<global::Fentania.Controllers.ActionsToolbarVisibilityViewController>
    {
        /// <summary>Initializes a new instance of the <see cref="Fentania.Controllers.Fakes.ShimActionsToolbarVisibilityViewController" /> class.</summary>
        public ShimActionsToolbarVisibilityViewController()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="Fentania.Controllers.Fakes.ShimActionsToolbarVisibilityViewController" /> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimActionsToolbarVisibilityViewController(global::Fentania.Controllers.ActionsToolbarVisibilityViewController instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the behavior of the shim.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // There is no getter, so the attached behavior cannot be read back through this class.
            set
            {
                // The behavior is bound to the controller type, so it governs every instance's
                // members that have no delegate, not only this shim's instance.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), value);
            }
        }
        
        /// <summary>Sets the currently executing back-end implementation of each member of the shimmed type to execute.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy lets members without a delegate run their real implementation.
            global::Fentania.Controllers.Fakes.ShimActionsToolbarVisibilityViewController.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the implementation of the members of the shimmed type to a behavior that throws when called.</summary>
        public static void BehaveAsNotImplemented()
        {
            // NotImplemented makes any member without a delegate throw, which exposes calls a test
            // did not expect.
            global::Fentania.Controllers.Fakes.ShimActionsToolbarVisibilityViewController.Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Binds an indirectly-shimmed IComponent instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionsToolbarVisibilityViewController Bind(global::System.ComponentModel.IComponent target)
        {
            // A null target throws ArgumentNullException naming "target" before ShimRuntime is
            // called.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // The third type argument, IComponent here, is the interface the target is bound
            // under. The other two overloads change only that argument.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionsToolbarVisibilityViewController, ShimActionsToolbarVisibilityViewController, global::System.ComponentModel.IComponent>(this, target);
            // Returns the same shim so calls can be chained.
            return this;
        }
        
        /// <summary>Binds an indirectly-shimmed IDisposable instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionsToolbarVisibilityViewController Bind(global::System.IDisposable target)
        {
            // Same guard as the IComponent overload; only the bound interface, IDisposable,
            // differs.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionsToolbarVisibilityViewController, ShimActionsToolbarVisibilityViewController, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>Binds an indirectly-shimmed ISupportUpdate instance to the current direct shim.</summary>
        /// <param name="target">The instance with which to bind the direct shim.</param>
        /// <returns>The current shim.</returns>
        public ShimActionsToolbarVisibilityViewController Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            // Same guard again for the ISupportUpdate overload.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.ActionsToolbarVisibilityViewController, ShimActionsToolbarVisibilityViewController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            return this;
        }
        
        /// <summary>
        /// Static, because the constructor runs before any shim instance could wrap the controller.
        /// The delegate receives the controller under construction.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.ActionsToolbarVisibilityViewController> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // The null instance covers every construction, and the empty Type array matches
                // only the parameterless constructor.
                ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), null, ".ctor", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces OnActivated on the wrapped controller only. The delegate takes no arguments,
        /// because Uncurrify adds the instance.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnActivated
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionsToolbarVisibilityViewController>(value), typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), this.Instance, "OnActivated", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces OnViewChanged for the wrapped controller. Other controllers keep their real
        /// handler unless AllInstances sets one.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewChanged
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnViewChanged", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionsToolbarVisibilityViewController>(value), typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), this.Instance, "OnViewChanged", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces OnViewControlsCreated on the wrapped controller only.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnViewControlsCreated
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnViewControlsCreated", 36)]
            set
            {
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionsToolbarVisibilityViewController>(value), typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), this.Instance, "OnViewControlsCreated", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>
        /// Replaces the non-public SetTemplateVisibility of the wrapped controller, so a test can
        /// stop it from running or observe that it runs.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action SetTemplateVisibility
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetTemplateVisibility", 36)]
            set
            {
                // The empty Type array and the void return type mean only a parameterless, void
                // SetTemplateVisibility is matched.
                ShimRuntime.SetShimNonPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Controllers.ActionsToolbarVisibilityViewController>(value), typeof(global::Fentania.Controllers.ActionsToolbarVisibilityViewController), this.Instance, "SetTemplateVisibility", typeof(void), new global::System.Type[0]);
            }
        }
        
        /// <summary>Defines shims for all instances of the shimmed type.</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Runs for every controller's OnActivated and receives the activating controller.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionsToolbarVisibilityViewController> OnActivated
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnActivated", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionsToolbarVisibilityViewController), null, "OnActivated", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Runs for every controller's OnViewChanged. The null instance in the setter is what
            /// extends it beyond one controller.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionsToolbarVisibilityViewController> OnViewChanged
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnViewChanged", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionsToolbarVisibilityViewController), null, "OnViewChanged", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Runs for every controller's OnViewControlsCreated, with that controller as its
            /// argument.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionsToolbarVisibilityViewController> OnViewControlsCreated
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnViewControlsCreated", 36)]
                set
                {
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionsToolbarVisibilityViewController), null, "OnViewControlsCreated", typeof(void), new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Runs for every controller's SetTemplateVisibility. The delegate can use its
            /// controller argument to treat instances differently.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<Fentania.Controllers.ActionsToolbarVisibilityViewController> SetTemplateVisibility
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("SetTemplateVisibility", 36)]
                set
                {
                    // The delegate is passed as is, because it already has the controller
                    // parameter that the single-instance version gets from Uncurrify.
                    ShimRuntime.SetShimNonPublicInstance(value, typeof(Fentania.Controllers.ActionsToolbarVisibilityViewController), null, "SetTemplateVisibility", typeof(void), new global::System.Type[0]);
                }
            }
        }
    }
}
