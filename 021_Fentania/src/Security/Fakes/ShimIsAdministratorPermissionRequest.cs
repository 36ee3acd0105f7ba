/*
 * Allows tests to replace the constructors and GetHashObject of IsAdministratorPermissionRequest,
 * and to route its IPermissionRequest members to another implementation through Bind. Assigning a
 * delegate registers it with ShimRuntime by member name and signature. Per-instance registrations
 * pass the wrapped Instance, while AllInstances and the constructor properties pass null and reach
 * every object.
 */
namespace Fentania.Security.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Runtime.Serialization;
    using Fentania.Security;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von IsAdministratorPermissionRequest")]
    [ShimClassAttribute(typeof(IsAdministratorPermissionRequest))]
    public class ShimIsAdministratorPermissionRequest : ShimBase<IsAdministratorPermissionRequest> {
        /// <summary>
        /// Leaves it to ShimBase to supply the instance that Bind and GetHashObject act on.
        /// </summary>
        public ShimIsAdministratorPermissionRequest() {
        }
        
        /// <summary>
        /// Wraps an existing request so that per-instance detours and Bind affect that object
        /// alone.
        /// </summary>
        public ShimIsAdministratorPermissionRequest(IsAdministratorPermissionRequest instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Members that have no delegate defer to the shim behavior that is current at call time.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Members that have no delegate throw after this is called.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(IsAdministratorPermissionRequest), value);
            }
        }
        
        /// <summary>
        /// Redirects the IPermissionRequest members of the shimmed object to target and returns
        /// this shim so that calls can be chained.
        /// </summary>
        public ShimIsAdministratorPermissionRequest Bind(DevExpress.ExpressApp.Security.IPermissionRequest target) {
            // A null target is rejected up front with ArgumentNullException rather than being
            // handed to the runtime.
            if (ReferenceEquals(target, null)) {
                throw new System.ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<IsAdministratorPermissionRequest, ShimIsAdministratorPermissionRequest, DevExpress.ExpressApp.Security.IPermissionRequest>(this, target);
            return this;
        }
        
        /// <summary>
        /// Detours the public parameterless constructor, and the delegate gets the new object as
        /// its only argument.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IsAdministratorPermissionRequest> Constructor {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IsAdministratorPermissionRequest), null, ".ctor", typeof(void), new System.Type[0]);
            }
        }
        
        /// <summary>
        /// Detours the non-public serialization constructor, whose delegate takes SerializationInfo
        /// and StreamingContext after the object itself.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Action<IsAdministratorPermissionRequest, System.Runtime.Serialization.SerializationInfo, System.Runtime.Serialization.StreamingContext> ConstructorSerializationInfoStreamingContext {
            [ShimMethodAttribute(".ctor", 36)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimNonPublicInstance(value, typeof(IsAdministratorPermissionRequest), null, ".ctor", typeof(void), new System.Type[] {
                            typeof(System.Runtime.Serialization.SerializationInfo),
                            typeof(System.Runtime.Serialization.StreamingContext)});
            }
        }
        
        /// <summary>
        /// Replaces GetHashObject for the wrapped object only, and the delegate takes no arguments
        /// because Uncurrify supplies the receiver.
        /// </summary>
        public Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<object> GetHashObject {
            [ShimMethodAttribute("GetHashObject", 20)]
            set {
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value.Uncurrify(), typeof(IsAdministratorPermissionRequest), base.Instance, "GetHashObject", typeof(object), new System.Type[0]);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static class AllInstances {

            /// <summary>
            /// Applies to every instance, and the delegate receives the object whose hash object is
            /// requested.
            /// </summary>
            public static Microsoft.QualityTools.Testing.Fakes.FakesDelegates.Func<Fentania.Security.IsAdministratorPermissionRequest, object> GetHashObject {
                [ShimMethodAttribute("GetHashObject", 20)]
                set {
                    Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.SetShimPublicInstance(value, typeof(IsAdministratorPermissionRequest), null, "GetHashObject", typeof(object), new System.Type[0]);
                }
            }
        }
    }
}
