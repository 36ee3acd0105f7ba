namespace Fentania.Controllers.Fakes
{
    using DevExpress.ExpressApp.Model;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    
    
    /// <summary>A Shim class for type <see cref="Fentania.Controllers.CustomizeStepViewEventArgs"/>.</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von CustomizeStepViewEventArgs")]
    public class ShimCustomizeStepViewEventArgs : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.CustomizeStepViewEventArgs>
    {
        
        /// <summary>Initializes a new instance of the <see cref="ShimCustomizeStepViewEventArgs"/> class.</summary>
        public ShimCustomizeStepViewEventArgs()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimCustomizeStepViewEventArgs"/> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimCustomizeStepViewEventArgs(global::Fentania.Controllers.CustomizeStepViewEventArgs instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the current behavior for the shim type to use the original the methods.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour fall through to the real CustomizeStepViewEventArgs code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the current behavior for the shim type to not implemented exceptions.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unreplaced members throw, so any call a test did not expect shows up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only; the behavior attaches to the type, not to this shim.
            set
            {
                // Every instance of the event-args type is covered by the behavior.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), value);
            }
        }
        
        /// <summary>Sets the constructor to a mock implementation defined by the assigned delegate.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CustomizeStepViewEventArgs> Constructor
        {
            // The parameterless public constructor; the delegate receives the instance being
            // built.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // A constructor detour is type-wide, so the instance argument is null.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Sets the method get_ModelDetailView to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of get_ModelDetailView.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelDetailView> ModelDetailViewGet
        {
            // The getter is detoured by accessor name; the setter stays real unless it is shimmed
            // too.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDetailView", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // Uncurrify adds the instance argument, and only this.Instance is affected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomizeStepViewEventArgs, global::DevExpress.ExpressApp.Model.IModelDetailView>(), typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), ((global::Fentania.Controllers.CustomizeStepViewEventArgs)(this.Instance)), "get_ModelDetailView", typeof(DevExpress.ExpressApp.Model.IModelDetailView));
            }
        }
        
        /// <summary>Sets the method set_ModelDetailView to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of set_ModelDetailView.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.IModelDetailView> ModelDetailViewSetIModelDetailView
        {
            // The setter is detoured on its own; shimming it does not change what the getter
            // returns.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ModelDetailView", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // The void return and the IModelDetailView parameter select the setter accessor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomizeStepViewEventArgs, global::DevExpress.ExpressApp.Model.IModelDetailView>(), typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), ((global::Fentania.Controllers.CustomizeStepViewEventArgs)(this.Instance)), "set_ModelDetailView", typeof(void), typeof(DevExpress.ExpressApp.Model.IModelDetailView));
            }
        }
        
        /// <summary>A Shim for all methods and constructors of <see cref="CustomizeStepViewEventArgs"/>.</summary>
        public static class AllInstances
        {
            
            /// <summary>Sets the method get_ModelDetailView to a mock implementation defined by the delegate assigned to property get_ModelDetailView.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.CustomizeStepViewEventArgs, global::DevExpress.ExpressApp.Model.IModelDetailView> ModelDetailViewGet
            {
                // Type-wide getter; the delegate takes the event args as its first parameter.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_ModelDetailView", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // A null instance applies the detour to all instances of the type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), null, "get_ModelDetailView", typeof(DevExpress.ExpressApp.Model.IModelDetailView));
                }
            }
            
            /// <summary>Sets the method set_ModelDetailView to a mock implementation defined by the delegate assigned to property set_ModelDetailView.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CustomizeStepViewEventArgs, global::DevExpress.ExpressApp.Model.IModelDetailView> ModelDetailViewSetIModelDetailView
            {
                // Type-wide setter, kept separate from the getter detour.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_ModelDetailView", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // The signature must be void with one IModelDetailView parameter to match
                    // set_ModelDetailView.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomizeStepViewEventArgs), null, "set_ModelDetailView", typeof(void), typeof(DevExpress.ExpressApp.Model.IModelDetailView));
                }
            }
        }
    }
}
