/*
 * Lets tests replace the behaviour of IsAdministratorPermissionRequestProcessor through Microsoft
 * Fakes shims, which take effect only while a ShimsContext is active. The static members act on
 * the whole type: Behavior and the two BehaveAs methods choose what members without a detour do,
 * ConstructorIPermissionDictionary detours construction, and
 * AllInstances.IsGrantedIsAdministratorPermissionRequest detours IsGranted on every object. An
 * instance of this shim wraps a single processor object, and its
 * IsGrantedIsAdministratorPermissionRequest detours IsGranted for that object alone. Bind also
 * routes that object's IPermissionRequestProcessor members through this shim.
 */
namespace Fentania.Security.Fakes
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using DevExpress.Data;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Db;
    using DevExpress.Xpo.Helpers;
    using Microsoft.QualityTools.Testing.Fakes;
    
    
    /// <summary>Shim type for IsAdministratorPermissionRequestProcessor</summary>
    [Microsoft.QualityTools.Testing.Fakes.Shims.ShimClassAttribute(typeof(global::Fentania.Security.IsAdministratorPermissionRequestProcessor))]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von IsAdministratorPermissionRequestProcessor")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ShimIsAdministratorPermissionRequestProcessor : Microsoft.QualityTools.Testing.Fakes.Shims.ShimBase<IsAdministratorPermissionRequestProcessor>
    {
        /// <summary>Initializes a new instance of the <see cref="ShimIsAdministratorPermissionRequestProcessor"/> class.</summary>
        public ShimIsAdministratorPermissionRequestProcessor() {}
        
        /// <summary>Initializes a new instance of the <see cref="ShimIsAdministratorPermissionRequestProcessor"/> class.</summary>
        /// <param name="instance">The instance.</param>
        public ShimIsAdministratorPermissionRequestProcessor(global::Fentania.Security.IsAdministratorPermissionRequestProcessor instance) : 
                base(instance) {}
        
        /// <summary>Sets the static behavior.</summary>
        public static void BehaveAsCurrent() {
            // With CurrentProxy, members that have no detour run their real implementation.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the static behavior.</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, calling a member that has no detour throws instead of running
            // the real code, so a test fails if it reaches code it did not set up.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the static behavior.</summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // The behaviour is attached to the type itself rather than to one wrapped object,
                // so it covers every instance of IsAdministratorPermissionRequestProcessor.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(global::Fentania.Security.IsAdministratorPermissionRequestProcessor), value);
            }
        }

        /// <summary>Binds this shim to a shimmed instance.</summary>
        public ShimIsAdministratorPermissionRequestProcessor Bind(global::DevExpress.ExpressApp.Security.IPermissionRequestProcessor target) {
            // A null target is rejected with ArgumentNullException before anything is bound.
            if ((object)target == null) throw new System.ArgumentNullException("target");
            // The three type arguments name the shimmed class, this shim class and the interface
            // whose members are routed through this shim. Returning this lets a test chain further
            // setters after Bind.
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<global::Fentania.Security.IsAdministratorPermissionRequestProcessor, ShimIsAdministratorPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.IPermissionRequestProcessor>(this, target);
            return this;
        }
        
        /// <summary>Sets the shim of ctor(IPermissionDictionary)</summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<global::Fentania.Security.IsAdministratorPermissionRequestProcessor, global::DevExpress.ExpressApp.Security.IPermissionDictionary> ConstructorIPermissionDictionary {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute(".ctor", 20)]
            set {
                // Passing null as the instance makes the detour apply to every construction. The
                // type array selects the constructor overload that takes an IPermissionDictionary.
                // The delegate receives the object being built first and the dictionary second.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.IsAdministratorPermissionRequestProcessor), null, ".ctor", typeof(void), new System.Type[] {
                        typeof(global::DevExpress.ExpressApp.Security.IPermissionDictionary)});
            }
        }
        
        /// <summary>Sets the shim of IsGranted(IsAdministratorPermissionRequest)</summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.IsAdministratorPermissionRequest, bool> IsGrantedIsAdministratorPermissionRequest {
            [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsGranted", 20)]
            set {
                // Uncurrify turns the one-argument delegate into the instance-plus-request form
                // the runtime expects. Passing base.Instance limits the detour to the wrapped
                // object. For example, assigning r => true makes only that object return true for
                // every request, while other processors keep their behaviour.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(Microsoft.QualityTools.Testing.Fakes.FakesExtensions.Uncurrify<global::Fentania.Security.IsAdministratorPermissionRequestProcessor, global::Fentania.Security.IsAdministratorPermissionRequest, bool>(value), typeof(global::Fentania.Security.IsAdministratorPermissionRequestProcessor), base.Instance, "IsGranted", typeof(bool), new System.Type[] {
                        typeof(global::Fentania.Security.IsAdministratorPermissionRequest)});
            }
        }
        
        /// <summary>Model class for shimming IsAdministratorPermissionRequestProcessor instances.</summary>
        public static class AllInstances {
            /// <summary>Sets the shim of IsGranted(IsAdministratorPermissionRequest)</summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<global::Fentania.Security.IsAdministratorPermissionRequestProcessor, global::Fentania.Security.IsAdministratorPermissionRequest, bool> IsGrantedIsAdministratorPermissionRequest {
                [Microsoft.QualityTools.Testing.Fakes.Shims.ShimMethodAttribute("IsGranted", 20)]
                set {
                    // Here the delegate takes the processor explicitly as its first argument. The
                    // null instance makes the detour apply to IsGranted on every object of the
                    // type.
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(global::Fentania.Security.IsAdministratorPermissionRequestProcessor), null, "IsGranted", typeof(bool), new System.Type[] {
                            typeof(global::Fentania.Security.IsAdministratorPermissionRequest)});
                }
            }
        }
    }
}
