namespace Fentania.Controllers.Fakes
{
    using DevExpress.ExpressApp;
    using Microsoft.QualityTools.Testing.Fakes;
    using System;
    using System.ComponentModel;
    using Fentania.Base;
    
    
    /// <summary>A Shim class for type <see cref="Fentania.Controllers.CollectionSourceDiagnosticInfoController"/>.</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Shim von CollectionSourceDiagnosticInfoController")]
    public class ShimCollectionSourceDiagnosticInfoController : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController>
    {
        
        /// <summary>Initializes a new instance of the <see cref="ShimCollectionSourceDiagnosticInfoController"/> class.</summary>
        public ShimCollectionSourceDiagnosticInfoController()
        {
        }
        
        /// <summary>Initializes a new instance of the <see cref="ShimCollectionSourceDiagnosticInfoController"/> class.</summary>
        /// <param name="instance">The instance to shim.</param>
        public ShimCollectionSourceDiagnosticInfoController(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the current behavior for the shim type to use the original the methods.</summary>
        public static void BehaveAsCurrent()
        {
            // Calls on the shimmed type that have no detour fall through to the real
            // implementation, so only members a test has replaced change behavior.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the current behavior for the shim type to not implemented exceptions.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Any call on the type without a detour throws, which shows a test every member it
            // reaches but did not replace.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of the shim type.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior
        {
            // The property is write-only; the behavior is attached to the type as a whole, not to
            // this shim instance.
            set
            {
                // The behavior applies to every instance of the controller type, including
                // instances created after this call.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), value);
            }
        }
        
        /// <summary>Binds the shim to a specific target object. Calls to the shimmed type will only be detoured if they involve this object instance.</summary>
        /// <param name="target">The target object.</param>
        /// <returns>A new <see cref="ShimCollectionSourceDiagnosticInfoController"/> binded to <paramref name="target"/>.</returns>
        public ShimCollectionSourceDiagnosticInfoController Bind(global::DevExpress.ExpressApp.ISupportUpdate target)
        {
            // The check runs before binding, so a null target never reaches the runtime and the
            // shim stays unbound.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Binding by the interface type means calls made through that interface on the target
            // are detoured to this shim's delegates.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController, ShimCollectionSourceDiagnosticInfoController, global::DevExpress.ExpressApp.ISupportUpdate>(this, target);
            // Returns the same shim, not a copy, so Bind calls can be chained across the three
            // interfaces.
            return this;
        }
        
        /// <summary>Binds the shim to a specific target object. Calls to the shimmed type will only be detoured if they involve this object instance.</summary>
        /// <param name="target">The target object.</param>
        /// <returns>A new <see cref="ShimCollectionSourceDiagnosticInfoController"/> binded to <paramref name="target"/>.</returns>
        public ShimCollectionSourceDiagnosticInfoController Bind(System.ComponentModel.IComponent target)
        {
            // Same null rule as the other Bind overloads: the argument name is reported as
            // "target".
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Binds through the component interface; the three overloads differ only in which
            // interface of the target is detoured.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController, ShimCollectionSourceDiagnosticInfoController, System.ComponentModel.IComponent>(this, target);
            return this;
        }
        
        /// <summary>Binds the shim to a specific target object. Calls to the shimmed type will only be detoured if they involve this object instance.</summary>
        /// <param name="target">The target object.</param>
        /// <returns>A new <see cref="ShimCollectionSourceDiagnosticInfoController"/> binded to <paramref name="target"/>.</returns>
        public ShimCollectionSourceDiagnosticInfoController Bind(global::System.IDisposable target)
        {
            // Null is rejected here as well, before any state in the runtime changes.
            if ((target == null))
            {
                throw new System.ArgumentNullException("target");
            }
            // Binds through the disposable interface, so calls made through that interface on the
            // target are detoured.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController, ShimCollectionSourceDiagnosticInfoController, global::System.IDisposable>(this, target);
            return this;
        }
        
        /// <summary>A Shim for all methods and constructors of <see cref="CollectionSourceDiagnosticInfoController"/>.</summary>
        public static class AllInstances
        {
            
            /// <summary>Sets the method OnDeactivated to a mock implementation defined by the delegate assigned to property OnDeactivated.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController> OnDeactivated
            {
                // The binding flags must match the real method, which is a non-public instance
                // member; with public flags the runtime would not find it.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
                set
                {
                    // The null instance argument makes this detour apply to every instance; the
                    // delegate takes the controller as its first parameter.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), null, "OnDeactivated", typeof(void));
                }
            }
            
            /// <summary>Sets the method OnFrameAssigned to a mock implementation defined by the delegate assigned to property OnFrameAssigned.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController> OnFrameAssigned
            {
                // Non-public instance flags again, because the detoured method is not public.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
                set
                {
                    // The name and the void return type together select the method to detour; a
                    // renamed method in the target would no longer match.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), null, "OnFrameAssigned", typeof(void));
                }
            }
            
            /// <summary>Sets the method _fentaniaViewInfoController_CustomizeListViewNodeInfo to a mock implementation defined by the delegate assigned to property _fentaniaViewInfoController_CustomizeListViewNodeInfo.</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController, object, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.View>> _fentaniaViewInfoController_CustomizeListViewNodeInfoObjectCustomizeNodeInfoArgsOfView
            {
                // The attribute uses the real method name, while the property name adds the
                // parameter types to tell overloads apart.
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("_fentaniaViewInfoController_CustomizeListViewNodeInfo", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
                set
                {
                    // The parameter types after the return type must match the real signature
                    // exactly, object then the generic argument class closed over View.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), null, "_fentaniaViewInfoController_CustomizeListViewNodeInfo", typeof(void), typeof(object), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.View>));
                }
            }
        }
        
        /// <summary>Sets the constructor to a mock implementation defined by the assigned delegate.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController> Constructor
        {
            // The parameterless public constructor is detoured; the delegate receives the instance
            // already allocated, not a new one to return.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)))]
            set
            {
                // A null instance is passed because a constructor detour can only apply to the
                // type, never to one existing object.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), null, ".ctor", typeof(void));
            }
        }
        
        /// <summary>Sets the method OnDeactivated to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of OnDeactivated.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnDeactivated
        {
            // This per-instance setter takes a delegate without the controller argument, since the
            // bound instance is already known.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnDeactivated", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
            set
            {
                // Uncurrify adds the instance parameter so the delegate fits the runtime
                // signature, and the detour then fires only for this.Instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController>(), typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), ((global::Fentania.Controllers.CollectionSourceDiagnosticInfoController)(this.Instance)), "OnDeactivated", typeof(void));
            }
        }
        
        /// <summary>Sets the method OnFrameAssigned to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of OnFrameAssigned.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action OnFrameAssigned
        {
            // The same flags as the all-instances variant, so both point to the same method.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("OnFrameAssigned", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
            set
            {
                // Scoped to this.Instance; other controller instances keep their real behavior or
                // the type-wide detour.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController>(), typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), ((global::Fentania.Controllers.CollectionSourceDiagnosticInfoController)(this.Instance)), "OnFrameAssigned", typeof(void));
            }
        }
        
        /// <summary>Sets the method _fentaniaViewInfoController_CustomizeListViewNodeInfo to a mock implementation defined by the delegate assigned to the property.</summary>
        /// <value>The mock implementation of _fentaniaViewInfoController_CustomizeListViewNodeInfo.</value>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<object, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.View>> _fentaniaViewInfoController_CustomizeListViewNodeInfoObjectCustomizeNodeInfoArgsOfView
        {
            // The property name carries the parameter types to tell overloads apart; the attribute
            // names the actual method.
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("_fentaniaViewInfoController_CustomizeListViewNodeInfo", ((int)(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)))]
            set
            {
                // The instance type is added as the first argument before object and the args, so
                // the delegate matches the three-parameter runtime form.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value.Uncurrify<global::Fentania.Controllers.CollectionSourceDiagnosticInfoController, object, global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.View>>(), typeof(global::Fentania.Controllers.CollectionSourceDiagnosticInfoController), ((global::Fentania.Controllers.CollectionSourceDiagnosticInfoController)(this.Instance)), "_fentaniaViewInfoController_CustomizeListViewNodeInfo", typeof(void), typeof(object), typeof(global::Fentania.Base.CustomizeNodeInfoArgs<global::DevExpress.ExpressApp.View>));
            }
        }
    }
}
