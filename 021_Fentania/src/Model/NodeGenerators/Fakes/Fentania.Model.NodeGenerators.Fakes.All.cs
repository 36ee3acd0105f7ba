using System;
using Microsoft.QualityTools.Testing.Fakes;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Fentania.Model.NodeGenerators.Fakes
{
    /// <summary>Shim type for Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von AggregatedActionsNodesGenerator")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator))]
    public partial class ShimAggregatedActionsNodesGenerator : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator>
    {
        /// <summary>Creates a new shim instance.</summary>
        public ShimAggregatedActionsNodesGenerator()
        {
        }
        
        /// <summary>Creates a new shim instance for a specific instance.</summary>
        public ShimAggregatedActionsNodesGenerator(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy resolves to whatever behavior is current when a method runs, not when
            // this call is made.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, any method of the type without a shim delegate throws instead of running
            // its real body.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the method body defining the shim behavior.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // The behavior is attached to the whole type and covers every member that has no
                // delegate of its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator), value);
            }
        }
        
        /// <summary>Sets or gets the method body of instances of <see cref="Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator"/> with the same visibility of the property.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator> Constructor
        {
            // The attribute ties the setter to the real constructor by name, so renaming the
            // target constructor breaks the binding.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes the constructor body apply to every new
                // AggregatedActionsNodesGenerator, not only to one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode
        {
            // The name given here must match the target method exactly, as the runtime looks it up
            // by name.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GenerateNodesCore", 36)]
            set
            {
                // Uncurrify turns the per-instance delegate into one taking the target as first
                // argument; passing this.Instance limits the shim to that one object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode>(), typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator), this.Instance, "GenerateNodesCore", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
            }
        }
        
        /// <summary>Gets or sets the method body for compile-time support for method <c>DevExpress.ExpressApp.Actions.ActionBase AggregatedActionsNodesGenerator.&lt;GenerateNodesCore&gt;b__0(DevExpress.ExpressApp.Model.IModelAction)</c>.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelAction, global::DevExpress.ExpressApp.Actions.ActionBase> _GenerateNodesCoreb__0IModelAction
        {
            // The name string must match the target method name exactly, including the angle
            // brackets.
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<GenerateNodesCore>b__0", 40)]
            set
            {
                // A static shim has no instance, so the replacement applies to every caller of
                // this method in the shim context.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator), "<GenerateNodesCore>b__0", typeof(global::DevExpress.ExpressApp.Actions.ActionBase), typeof(global::DevExpress.ExpressApp.Model.IModelAction));
            }
        }
        
        /// <summary>Provides access to shim implementations for all instances of the framework type.</summary>
        public static class AllInstances
        {
            /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator, global::DevExpress.ExpressApp.Model.Core.ModelNode> GenerateNodesCoreModelNode
            {
                // Same name lookup as the instance shim, but this property serves all instances.
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("GenerateNodesCore", 36)]
                set
                {
                    // The null instance applies the body to every AggregatedActionsNodesGenerator;
                    // the delegate receives the object itself as first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.AggregatedActionsNodesGenerator), null, "GenerateNodesCore", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
                }
            }
        }
    }
    
    /// <summary>Shim type for Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von ModelFentaniaImageSourceNodesGeneratorUpdater")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater))]
    public partial class ShimModelFentaniaImageSourceNodesGeneratorUpdater : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater>
    {
        /// <summary>Creates a new shim instance.</summary>
        public ShimModelFentaniaImageSourceNodesGeneratorUpdater()
        {
        }
        
        /// <summary>Creates a new shim instance for a specific instance.</summary>
        public ShimModelFentaniaImageSourceNodesGeneratorUpdater(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to whatever behavior is current each time a member runs.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members of the type without a shim delegate throw instead of running
            // their real bodies.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the method body defining the shim behavior.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Applies to the whole type, covering every member with no delegate of its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater), value);
            }
        }
        
        /// <summary>Binds the method bodies to an instance of <see cref="Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater"/> based on its compile-time type.</summary>
        public ShimModelFentaniaImageSourceNodesGeneratorUpdater Bind(global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater target)
        {
            // A null target is rejected before any binding, so no partial binding is left behind.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Binds the shim's delegates to the interface members the target implements, so
            // interface calls on it reach the shims.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater, global::Fentania.Model.NodeGenerators.Fakes.ShimModelFentaniaImageSourceNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>(this, target);
            // Returns this so several Bind calls can be chained.
            return this;
        }
        
        /// <summary>Binds the method bodies to an instance of <see cref="Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater"/> based on its compile-time type.</summary>
        public ShimModelFentaniaImageSourceNodesGeneratorUpdater Bind(global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater target)
        {
            // Rejects null before binding, as the other overload does.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Same binding, but for the members of ISupportCachedNodesGeneratorUpdater.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater, global::Fentania.Model.NodeGenerators.Fakes.ShimModelFentaniaImageSourceNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater>(this, target);
            return this;
        }
        
        /// <summary>Sets the method body of the constructor of <see cref="Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater"/>.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes the constructor body apply to every new instance of the
                // updater.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateNode", 20)]
            set
            {
                // Uncurrify adds the target as first argument, and this.Instance keeps the shim to
                // that single object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode>(), typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater), this.Instance, "UpdateNode", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
            }
        }
        
        /// <summary>Gets or sets the method body for compile-time support for method <c>System.Boolean ModelFentaniaImageSourceNodesGeneratorUpdater.&lt;UpdateNode&gt;b__0(DevExpress.ExpressApp.Model.IModelImageSource)</c>.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::DevExpress.ExpressApp.Model.IModelImageSource, bool> _UpdateNodeb__0IModelImageSource
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("<UpdateNode>b__0", 40)]
            set
            {
                // A static shim has no instance, so every call of the method is replaced while the
                // shim context is active.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicStatic(value, typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater), "<UpdateNode>b__0", typeof(bool), typeof(global::DevExpress.ExpressApp.Model.IModelImageSource));
            }
        }
        
        /// <summary>Provides access to shim implementations for all instances of the framework type.</summary>
        public static class AllInstances
        {
            /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateNode", 20)]
                set
                {
                    // The null instance applies the body to all updaters; the delegate receives
                    // each object as its first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.ModelFentaniaImageSourceNodesGeneratorUpdater), null, "UpdateNode", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
                }
            }
        }
    }
    
    /// <summary>Shim type for Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Shim von MultipleLookupNodesGeneratorUpdater")]
    [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater))]
    public partial class ShimMultipleLookupNodesGeneratorUpdater : global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater>
    {
        /// <summary>Creates a new shim instance.</summary>
        public ShimMultipleLookupNodesGeneratorUpdater()
        {
        }
        
        /// <summary>Creates a new shim instance for a specific instance.</summary>
        public ShimMultipleLookupNodesGeneratorUpdater(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.Current"/>.</summary>
        public static void BehaveAsCurrent()
        {
            // CurrentProxy defers to the behavior current when each member runs.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the shim behavior to <see cref="Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented"/>.</summary>
        public static void BehaveAsNotImplemented()
        {
            // After this, members of the type without a shim delegate throw instead of running
            // their real bodies.
            Behavior = global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the method body defining the shim behavior.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            set
            {
                // Applies to the whole type, covering every member with no delegate of its own.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater), value);
            }
        }
        
        /// <summary>Binds the method bodies to an instance of <see cref="Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater"/> based on its compile-time type.</summary>
        public ShimMultipleLookupNodesGeneratorUpdater Bind(global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater target)
        {
            // A null target is rejected before any binding is attempted.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Routes the interface members of the target to this shim's delegates.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater, global::Fentania.Model.NodeGenerators.Fakes.ShimMultipleLookupNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.IModelNodesGeneratorUpdater>(this, target);
            return this;
        }
        
        /// <summary>Binds the method bodies to an instance of <see cref="Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater"/> based on its compile-time type.</summary>
        public ShimMultipleLookupNodesGeneratorUpdater Bind(global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater target)
        {
            // Rejects null before binding, matching the other overload.
            if ((target == null))
            {
                throw new global::System.ArgumentNullException("target");
            }
            // Same binding for the ISupportCachedNodesGeneratorUpdater members.
            global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater, global::Fentania.Model.NodeGenerators.Fakes.ShimMultipleLookupNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.ISupportCachedNodesGeneratorUpdater>(this, target);
            return this;
        }
        
        /// <summary>Sets the method body of the constructor of <see cref="Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater"/>.</summary>
        public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater> Constructor
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set
            {
                // A null instance makes the constructor body apply to every new
                // MultipleLookupNodesGeneratorUpdater.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
        public global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
        {
            [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateNode", 20)]
            set
            {
                // Uncurrify adds the target as first argument, and this.Instance confines the shim
                // to that object.
                global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode>(), typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater), this.Instance, "UpdateNode", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
            }
        }
        
        /// <summary>Provides access to shim implementations for all instances of the framework type.</summary>
        public static class AllInstances
        {
            /// <summary>Gets or sets the method body for overridden base method with the same visibility.</summary>
            public static global::Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater, global::DevExpress.ExpressApp.Model.Core.ModelNode> UpdateNodeModelNode
            {
                [global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("UpdateNode", 20)]
                set
                {
                    // The null instance applies the body to all instances, each passed as the
                    // delegate's first argument.
                    global::Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Model.NodeGenerators.MultipleLookupNodesGeneratorUpdater), null, "UpdateNode", typeof(void), typeof(global::DevExpress.ExpressApp.Model.Core.ModelNode));
                }
            }
        }
    }
}
