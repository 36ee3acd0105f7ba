/*
 * Lets tests swap ModelNodeInfoHelper's NodesGenerator getter, its setter and its constructor for
 * delegates, per wrapped object or for the whole type. Each setter passes ShimRuntime the
 * delegate, member name, return type and exact parameter types, and the runtime detours calls
 * while a ShimsContext is open. Instance setters register against this.Instance, while
 * AllInstances and the constructor setter register with a null instance. Bind redirects interface
 * members to another object, and Behavior picks the fallback for members without a delegate.
 */
namespace Fentania.Helpers.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using Fentania.Helpers;
    
    
    /// <summary>
    /// ShimClassAttribute ties this wrapper to ModelNodeInfoHelper, the type whose members the
    /// names below refer to.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von ModelNodeInfoHelper")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelNodeInfoHelper))]
    public class ShimModelNodeInfoHelper : ShimBase<global::Fentania.Helpers.ModelNodeInfoHelper> {
        public ShimModelNodeInfoHelper() {
        }
        /// <summary>
        /// Wraps an existing object, so detours set here affect only that object.
        /// </summary>
        public ShimModelNodeInfoHelper(ModelNodeInfoHelper instance) : base(instance) {
        }
        /// <summary>
        /// Getter and setter of NodesGenerator are detoured separately. Replacing only the getter
        /// leaves assignments going to the real setter, or to the Behavior fallback, while reads
        /// return the delegate's value.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.ModelNodesGeneratorBase> NodesGeneratorGet {
            [ShimMethodAttribute("get_NodesGenerator", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeInfoHelper, DevExpress.ExpressApp.Model.ModelNodesGeneratorBase>(value), typeof(ModelNodeInfoHelper), this.Instance, "get_NodesGenerator", typeof(DevExpress.ExpressApp.Model.ModelNodesGeneratorBase), new Type[0]);
            }
        }
        /// <summary>
        /// The delegate receives the assigned ModelNodesGeneratorBase. For a shimmed getter to see
        /// it, the test must store the value where the getter delegate reads it.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Model.ModelNodesGeneratorBase> NodesGeneratorSetModelNodesGeneratorBase {
            [ShimMethodAttribute("set_NodesGenerator", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeInfoHelper, DevExpress.ExpressApp.Model.ModelNodesGeneratorBase>(value), typeof(ModelNodeInfoHelper), this.Instance, "set_NodesGenerator", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.ModelNodesGeneratorBase)});
            }
        }
        /// <summary>
        /// Registered with a null instance, so it replaces the constructor body for every
        /// ModelNodeInfoHelper built while active; the delegate gets the new object and the
        /// ModelNodeInfo argument.
        /// </summary>
        public static FakesDelegates.Action<ModelNodeInfoHelper, DevExpress.ExpressApp.Model.Core.ModelNodeInfo> ConstructorModelNodeInfo {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeInfoHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.Core.ModelNodeInfo)});
            }
        }
        /// <summary>
        /// A null target throws ArgumentNullException; otherwise IDisposableExt members of the
        /// wrapped object go to target and this is returned for chaining.
        /// </summary>
        public ShimModelNodeInfoHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeInfoHelper, ShimModelNodeInfoHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>
        /// Covers only IDisposableExt2; the other interfaces keep their current routing.
        /// </summary>
        public ShimModelNodeInfoHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeInfoHelper, ShimModelNodeInfoHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>
        /// Sends System.IDisposable members of the wrapped object to target.
        /// </summary>
        public ShimModelNodeInfoHelper Bind(global::System.IDisposable target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeInfoHelper, ShimModelNodeInfoHelper, global::System.IDisposable>(this, target);
            return this;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum ShimBehaviors.Current-Verhalten.
        /// </summary>
        public static void BehaveAsCurrent() {
            // Members without a delegate then run their real code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum ShimBehaviors.NotImplemented-Verhalten.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Members without a delegate then throw NotImplementedException.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum angegebenen Verhalten.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // Applies to the whole ModelNodeInfoHelper type, not just this wrapper's instance.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ModelNodeInfoHelper), value);
            }
        }
        /// <summary>
        /// Type-wide versions of the NodesGenerator accessors; each delegate takes the called
        /// object as its first parameter.
        /// </summary>
        public static class AllInstances {
            public static FakesDelegates.Func<ModelNodeInfoHelper, DevExpress.ExpressApp.Model.ModelNodesGeneratorBase> NodesGeneratorGet {
                [ShimMethodAttribute("get_NodesGenerator", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeInfoHelper), null, "get_NodesGenerator", typeof(DevExpress.ExpressApp.Model.ModelNodesGeneratorBase), new Type[0]);
                }
            }
            /// <summary>
            /// Receives the called object and the value being assigned to NodesGenerator.
            /// </summary>
            public static FakesDelegates.Action<ModelNodeInfoHelper, DevExpress.ExpressApp.Model.ModelNodesGeneratorBase> NodesGeneratorSetModelNodesGeneratorBase {
                [ShimMethodAttribute("set_NodesGenerator", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeInfoHelper), null, "set_NodesGenerator", typeof(void), new Type[] {
                                typeof(DevExpress.ExpressApp.Model.ModelNodesGeneratorBase)});
                }
            }
        }
    }
}
