namespace Fentania.Controllers.Fakes
{
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using Fentania.Model;
    
    
    /// <summary>A Shim class for type <see cref="Fentania.Controllers.CustomNextStepEventArgs"/>.</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.CustomNextStepEventArgs))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von CustomNextStepEventArgs")]
    public class ShimCustomNextStepEventArgs : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.CustomNextStepEventArgs>
    {
        
        /// <summary>Initializes a new instance of the <see cref="ShimCustomNextStepEventArgs"/> class.</summary>
        public ShimCustomNextStepEventArgs()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimCustomNextStepEventArgs"/> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimCustomNextStepEventArgs(global::Fentania.Controllers.CustomNextStepEventArgs instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the current behavior for the shim type to use the original the methods.</summary>
        public static void BehaveAsCurrent()
        {
            // Members without a detour fall through to the real event-args code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the current behavior for the shim type to not implemented exceptions.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Unreplaced members throw, so a test shows each call it did not expect.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // Write-only; the behavior attaches to the type as a whole.
            set
            {
                // The behavior covers all instances of the event-args type, not just one shimmed
                // object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.CustomNextStepEventArgs), value);
            }
        }
        
        /// <summary>Sets the constructor to a mock implementation defined by the assigned delegate.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CustomNextStepEventArgs, object> ConstructorObject
        {
            // The single-argument constructor taking object is shimmed; the delegate gets the
            // allocated instance first.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // A null instance makes this constructor detour type-wide, as any constructor
                // detour must be.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, ".ctor", typeof(void), typeof(object));
            }
        }
        
        /// <summary>Sets the method get_CurrentStep to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of get_CurrentStep.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> CurrentStepGet
        {
            // Property getters are shimmed through their accessor name, here the public instance
            // method get_CurrentStep.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // Uncurrify adds the instance argument, and the detour is limited to
                // this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep>(), typeof(global::Fentania.Controllers.CustomNextStepEventArgs), ((global::Fentania.Controllers.CustomNextStepEventArgs)(this.Instance)), "get_CurrentStep", typeof(global::Fentania.Model.IModelWizardStep));
            }
        }
        
        /// <summary>Sets the method set_CurrentStep to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of set_CurrentStep.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> CurrentStepSetIModelWizardStep
        {
            // Getter and setter are detoured separately, so replacing one leaves the other real.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // The void return and the single IModelWizardStep parameter select the setter
                // accessor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep>(), typeof(global::Fentania.Controllers.CustomNextStepEventArgs), ((global::Fentania.Controllers.CustomNextStepEventArgs)(this.Instance)), "set_CurrentStep", typeof(void), typeof(global::Fentania.Model.IModelWizardStep));
            }
        }
        
        /// <summary>Sets the method get_NextStep to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of get_NextStep.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Model.IModelWizardStep> NextStepGet
        {
            // Same pattern as CurrentStep: the getter only, for the bound instance.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NextStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // Only calls on this.Instance are detoured; other instances are unaffected.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep>(), typeof(global::Fentania.Controllers.CustomNextStepEventArgs), ((global::Fentania.Controllers.CustomNextStepEventArgs)(this.Instance)), "get_NextStep", typeof(global::Fentania.Model.IModelWizardStep));
            }
        }
        
        /// <summary>Sets the method set_NextStep to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of set_NextStep.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Model.IModelWizardStep> NextStepSetIModelWizardStep
        {
            // A replaced NextStep setter does not change what the getter returns unless the getter
            // is shimmed too.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_NextStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // The parameter list must match the accessor, a single IModelWizardStep, with a
                // void return.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep>(), typeof(global::Fentania.Controllers.CustomNextStepEventArgs), ((global::Fentania.Controllers.CustomNextStepEventArgs)(this.Instance)), "set_NextStep", typeof(void), typeof(global::Fentania.Model.IModelWizardStep));
            }
        }
        
        /// <summary>A Shim for all methods and constructors of <see cref="CustomNextStepEventArgs"/>.</summary>
        public static class AllInstances
        {
            
            /// <summary>Sets the method get_CurrentStep to a mock implementation defined by the delegate assigned to property get_CurrentStep.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep> CurrentStepGet
            {
                // Type-wide getter detour; the delegate receives the instance as its first
                // argument.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_CurrentStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // The null instance makes the detour apply to every CustomNextStepEventArgs.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, "get_CurrentStep", typeof(Fentania.Model.IModelWizardStep));
                }
            }
            
            /// <summary>Sets the method set_CurrentStep to a mock implementation defined by the delegate assigned to property set_CurrentStep.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep> CurrentStepSetIModelWizardStep
            {
                // Type-wide setter detour, separate from the getter detour.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_CurrentStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // The accessor is matched by name, void return and the IModelWizardStep
                    // parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, "set_CurrentStep", typeof(void), typeof(Fentania.Model.IModelWizardStep));
                }
            }
            
            /// <summary>Sets the method get_NextStep to a mock implementation defined by the delegate assigned to property get_NextStep.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep> NextStepGet
            {
                // Type-wide NextStep getter, with the instance as the delegate's first parameter.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("get_NextStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // A null instance here means every instance of the type is detoured.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, "get_NextStep", typeof(Fentania.Model.IModelWizardStep));
                }
            }
            
            /// <summary>Sets the method set_NextStep to a mock implementation defined by the delegate assigned to property set_NextStep.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CustomNextStepEventArgs, global::Fentania.Model.IModelWizardStep> NextStepSetIModelWizardStep
            {
                // Type-wide NextStep setter; the getter keeps its own detour or real behavior.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("set_NextStep", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
                set
                {
                    // The signature must match set_NextStep exactly for the runtime to find it.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, "set_NextStep", typeof(void), typeof(Fentania.Model.IModelWizardStep));
                }
            }
            
            /// <summary>Generic version of WizardObject. You must specify the type args manually.</summary>
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WizardObject", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            public static void WizardObjectOf1<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Controllers.CustomNextStepEventArgs, T> shim)
            {
                // Each call detours WizardObject for one type argument T only; every other T used
                // by the code under test needs its own call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim, typeof(global::Fentania.Controllers.CustomNextStepEventArgs), null, "WizardObject", new System.Type[] {
                            typeof(T)}, typeof(T));
            }
        }
        
        /// <summary>Generic version of WizardObject. You must specify the type args manually.</summary>
        [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("WizardObject", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
        public void WizardObjectOf1<T>(Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<T> shim)
        {
            // Per-instance form of the generic detour: it applies to this.Instance and only for
            // the chosen T.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetGenericShimPublicInstance(shim.Uncurrify<global::Fentania.Controllers.CustomNextStepEventArgs, T>(), typeof(global::Fentania.Controllers.CustomNextStepEventArgs), ((global::Fentania.Controllers.CustomNextStepEventArgs)(this.Instance)), "WizardObject", new System.Type[] {
                        typeof(T)}, typeof(T));
        }
    }
}
