/*
 * Lets tests swap the behaviour of ModelNodeHelper members for delegates, either for one wrapped
 * object or for every object of the type. Each property setter passes ShimRuntime the delegate,
 * the real type, the member name, its return type and its exact parameter types, and the runtime
 * detours calls to that member while a ShimsContext is open. Instance setters register against
 * this.Instance. The static AllInstances setters and ConstructorModelNode register with a null
 * instance, so they reach any object. Bind redirects interface members of the wrapped object, and
 * Behavior decides what members without a delegate do.
 */
namespace Fentania.Helpers.Fakes {
    using Microsoft.QualityTools.Testing.Fakes;
    using Microsoft.QualityTools.Testing.Fakes.Shims;
    using System;
    using System.Collections.Generic;
    using Fentania.Helpers;
    
    
    /// <summary>
    /// ShimClassAttribute ties this wrapper to ModelNodeHelper, so every member name given to
    /// ShimRuntime below is looked up on that type.
    /// </summary>
    [System.Diagnostics.DebuggerDisplayAttribute("Shim von ModelNodeHelper")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [ShimClassAttribute(typeof(global::Fentania.Helpers.ModelNodeHelper))]
    public class ShimModelNodeHelper : ShimBase<global::Fentania.Helpers.ModelNodeHelper> {
        /// <summary>
        /// ShimBase supplies the wrapped instance here instead of receiving one, so detours set
        /// through this wrapper apply to that object only.
        /// </summary>
        public ShimModelNodeHelper() {
        }
        /// <summary>
        /// Wraps an object the test already holds, so detours set through this wrapper change only
        /// that object and leave other ModelNodeHelper objects running normally.
        /// </summary>
        public ShimModelNodeHelper(ModelNodeHelper instance) : base(instance) {
        }
        /// <summary>
        /// Detours AddLayer(ModelNode) on the wrapped object. The delegate has no parameter for the
        /// object itself, so Uncurrify turns it into one that takes the ModelNodeHelper first,
        /// which is the shape ShimRuntime stores.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Model.Core.ModelNode> AddLayerModelNode {
            [ShimMethodAttribute("AddLayer", 20)]
            set {
                // The void return type and the one-element Type array holding ModelNode must match
                // the real signature for the runtime to select this member.
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "AddLayer", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.Core.ModelNode)});
            }
        }
        /// <summary>
        /// Detours FindLayer(string) for the wrapped object; whatever the delegate returns,
        /// including null, is what callers of FindLayer receive.
        /// </summary>
        public FakesDelegates.Func<string, DevExpress.ExpressApp.Model.Core.ModelNode> FindLayerString {
            [ShimMethodAttribute("FindLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, string, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "FindLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                            typeof(string)});
            }
        }
        /// <summary>
        /// Same delegate shape as FindLayerString, Func&lt;string, ModelNode&gt;, so only the
        /// member name string tells the two registrations apart; swapping those names would attach
        /// each delegate to the other member.
        /// </summary>
        public FakesDelegates.Func<string, DevExpress.ExpressApp.Model.Core.ModelNode> FindChildNodeByPathString {
            [ShimMethodAttribute("FindChildNodeByPath", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, string, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "FindChildNodeByPath", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                            typeof(string)});
            }
        }
        /// <summary>
        /// The property name spells out the parameter list, string then IDictionary&lt;string,
        /// string&gt;; Uncurrify's type arguments, the delegate and the two-element Type array must
        /// all keep that order.
        /// </summary>
        public FakesDelegates.Func<string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode> AddNodeFromXmlStringIDictionaryOfStringString {
            [ShimMethodAttribute("AddNodeFromXml", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "AddNodeFromXml", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                            typeof(string),
                            typeof(System.Collections.Generic.IDictionary<string, string>)});
            }
        }
        /// <summary>
        /// Identical signature to AddNodeFromXml; the registration differs only in the member name
        /// "AddChildNodeFromXml".
        /// </summary>
        public FakesDelegates.Func<string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode> AddChildNodeFromXmlStringIDictionaryOfStringString {
            [ShimMethodAttribute("AddChildNodeFromXml", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "AddChildNodeFromXml", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                            typeof(string),
                            typeof(System.Collections.Generic.IDictionary<string, string>)});
            }
        }
        /// <summary>
        /// Func&lt;ModelNode, string&gt;: the delegate receives the node argument and its string
        /// result replaces the real return value.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.Core.ModelNode, string> GetRelatedNodePathModelNode {
            [ShimMethodAttribute("GetRelatedNodePath", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode, string>(value), typeof(ModelNodeHelper), this.Instance, "GetRelatedNodePath", typeof(string), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.Core.ModelNode)});
            }
        }
        /// <summary>
        /// The second argument of OperateLayer is itself a callback. Once detoured, the real body
        /// no longer runs, so the replacement delegate alone decides whether to invoke that
        /// callback, and with which node and application.
        /// </summary>
        public FakesDelegates.Action<DevExpress.ExpressApp.Model.Core.ModelApplicationBase, System.Action<DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>> OperateLayerModelApplicationBaseActionOfModelNodeModelApplicationBase {
            [ShimMethodAttribute("OperateLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelApplicationBase, System.Action<DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>>(value), typeof(ModelNodeHelper), this.Instance, "OperateLayer", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.Core.ModelApplicationBase),
                            typeof(System.Action<DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>)});
            }
        }
        /// <summary>
        /// A parameterless void member, so the delegate is a plain Action and an empty Type array
        /// marks that there are no parameters.
        /// </summary>
        public FakesDelegates.Action RemoveLayer {
            [ShimMethodAttribute("RemoveLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper>(value), typeof(ModelNodeHelper), this.Instance, "RemoveLayer", typeof(void), new Type[0]);
            }
        }
        /// <summary>
        /// Argument order object then bool must agree between the delegate, Uncurrify's type
        /// arguments and the Type array, or the detour targets no member.
        /// </summary>
        public FakesDelegates.Action<object, bool> SetStateObjectBoolean {
            [ShimMethodAttribute("SetState", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, object, bool>(value), typeof(ModelNodeHelper), this.Instance, "SetState", typeof(void), new Type[] {
                            typeof(object),
                            typeof(bool)});
            }
        }
        /// <summary>
        /// Property getters are addressed by their accessor name get_FirstLayer; this getter
        /// returns ModelApplicationBase, unlike LastLayer's, which returns ModelNode.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.Core.ModelApplicationBase> FirstLayerGet {
            [ShimMethodAttribute("get_FirstLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>(value), typeof(ModelNodeHelper), this.Instance, "get_FirstLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelApplicationBase), new Type[0]);
            }
        }
        /// <summary>
        /// Return type ModelNode here must match the getter's declared type for the runtime to find
        /// get_LastLayer.
        /// </summary>
        public FakesDelegates.Func<DevExpress.ExpressApp.Model.Core.ModelNode> LastLayerGet {
            [ShimMethodAttribute("get_LastLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode>(value), typeof(ModelNodeHelper), this.Instance, "get_LastLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[0]);
            }
        }
        /// <summary>
        /// Callers of the Layers getter receive whatever List the delegate returns, so returning
        /// one shared list or a new list per call is up to the test.
        /// </summary>
        public FakesDelegates.Func<System.Collections.Generic.List<DevExpress.ExpressApp.Model.Core.ModelNode>> LayersGet {
            [ShimMethodAttribute("get_Layers", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, System.Collections.Generic.List<DevExpress.ExpressApp.Model.Core.ModelNode>>(value), typeof(ModelNodeHelper), this.Instance, "get_Layers", typeof(System.Collections.Generic.List<DevExpress.ExpressApp.Model.Core.ModelNode>), new Type[0]);
            }
        }
        /// <summary>
        /// The delegate supplies the string that reads of FullNodePath return for the wrapped
        /// object.
        /// </summary>
        public FakesDelegates.Func<string> FullNodePathGet {
            [ShimMethodAttribute("get_FullNodePath", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, string>(value), typeof(ModelNodeHelper), this.Instance, "get_FullNodePath", typeof(string), new Type[0]);
            }
        }
        /// <summary>
        /// Replacing this getter lets a test choose either result of IsInLastLayer without setting
        /// up real layers.
        /// </summary>
        public FakesDelegates.Func<bool> IsInLastLayerGet {
            [ShimMethodAttribute("get_IsInLastLayer", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(FakesExtensions.Uncurrify<ModelNodeHelper, bool>(value), typeof(ModelNodeHelper), this.Instance, "get_IsInLastLayer", typeof(bool), new Type[0]);
            }
        }
        /// <summary>
        /// Static because a constructor detour hits every ModelNodeHelper built while it is active.
        /// Its delegate already receives the object under construction plus the ModelNode argument,
        /// so it is registered directly with a null instance and needs no Uncurrify; the real
        /// constructor body is replaced.
        /// </summary>
        public static FakesDelegates.Action<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode> ConstructorModelNode {
            [ShimMethodAttribute(".ctor", 20)]
            set {
                ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, ".ctor", typeof(void), new Type[] {
                            typeof(DevExpress.ExpressApp.Model.Core.ModelNode)});
            }
        }
        /// <summary>
        /// Routes the IDisposableExt interface members of the wrapped object to target's
        /// implementation. A null target throws ArgumentNullException before the runtime is
        /// touched, and the method returns this so calls can be chained.
        /// </summary>
        public ShimModelNodeHelper Bind(global::DevExpress.ExpressApp.IDisposableExt target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeHelper, ShimModelNodeHelper, global::DevExpress.ExpressApp.IDisposableExt>(this, target);
            return this;
        }
        /// <summary>
        /// Each Bind overload covers one interface, so binding IDisposableExt2 leaves the
        /// IDisposableExt and IDisposable members as they were.
        /// </summary>
        public ShimModelNodeHelper Bind(global::Fentania.Utils.IDisposableExt2 target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeHelper, ShimModelNodeHelper, global::Fentania.Utils.IDisposableExt2>(this, target);
            return this;
        }
        /// <summary>
        /// Binds System.IDisposable, so Dispose calls on the wrapped object go to target.
        /// </summary>
        public ShimModelNodeHelper Bind(global::System.IDisposable target) {
            if ((object)target == null) {
                throw new ArgumentNullException("target");
            }
            Microsoft.QualityTools.Testing.Fakes.Shims.ShimRuntime.Bind<ModelNodeHelper, ShimModelNodeHelper, global::System.IDisposable>(this, target);
            return this;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum ShimBehaviors.Current-Verhalten.
        /// </summary>
        public static void BehaveAsCurrent() {
            // With CurrentProxy, members that have no delegate run their real ModelNodeHelper
            // code.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum ShimBehaviors.NotImplemented-Verhalten.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented, any member that has no delegate throws NotImplementedException,
            // so calls a test did not plan for surface at once.
            Behavior = Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.NotImplemented;
        }
        /// <summary>
        /// Wechselt alle Instanzen dieses Typs zum angegebenen Verhalten.
        /// </summary>
        public static Microsoft.QualityTools.Testing.Fakes.Shims.IShimBehavior Behavior {
            set {
                // AttachToType sets the fallback for the whole type rather than for one wrapper's
                // instance, so it also affects objects shimmed through other wrappers in the same
                // context.
                Microsoft.QualityTools.Testing.Fakes.Shims.ShimBehaviors.AttachToType(typeof(ModelNodeHelper), value);
            }
        }
        /// <summary>
        /// Type-wide counterparts of the instance setters. Each delegate takes the ModelNodeHelper
        /// explicitly as its first parameter and is registered with a null instance, so it applies
        /// to any object, including ones the test never references.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// The delegate gets the object AddLayer was called on, then the ModelNode argument.
            /// </summary>
            public static FakesDelegates.Action<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode> AddLayerModelNode {
                [ShimMethodAttribute("AddLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "AddLayer", typeof(void), new Type[] {
                                typeof(DevExpress.ExpressApp.Model.Core.ModelNode)});
                }
            }
            /// <summary>
            /// Action&lt;ModelNodeHelper&gt;: its only argument is the object on which RemoveLayer
            /// was called.
            /// </summary>
            public static FakesDelegates.Action<ModelNodeHelper> RemoveLayer {
                [ShimMethodAttribute("RemoveLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "RemoveLayer", typeof(void), new Type[0]);
                }
            }
            /// <summary>
            /// Returns the FindLayer result for whichever object the delegate receives, so one
            /// delegate can answer differently per object.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, string, DevExpress.ExpressApp.Model.Core.ModelNode> FindLayerString {
                [ShimMethodAttribute("FindLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "FindLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                                typeof(string)});
                }
            }
            /// <summary>
            /// Registered under "FindChildNodeByPath" with the same delegate shape as
            /// FindLayerString above.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, string, DevExpress.ExpressApp.Model.Core.ModelNode> FindChildNodeByPathString {
                [ShimMethodAttribute("FindChildNodeByPath", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "FindChildNodeByPath", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                                typeof(string)});
                }
            }
            /// <summary>
            /// Parameters after the ModelNodeHelper follow the real order: string, then
            /// IDictionary&lt;string, string&gt;.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode> AddNodeFromXmlStringIDictionaryOfStringString {
                [ShimMethodAttribute("AddNodeFromXml", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "AddNodeFromXml", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                                typeof(string),
                                typeof(System.Collections.Generic.IDictionary<string, string>)});
                }
            }
            /// <summary>
            /// Same signature as AddNodeFromXmlStringIDictionaryOfStringString; only the member
            /// name differs.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, string, System.Collections.Generic.IDictionary<string, string>, DevExpress.ExpressApp.Model.Core.ModelNode> AddChildNodeFromXmlStringIDictionaryOfStringString {
                [ShimMethodAttribute("AddChildNodeFromXml", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "AddChildNodeFromXml", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[] {
                                typeof(string),
                                typeof(System.Collections.Generic.IDictionary<string, string>)});
                }
            }
            /// <summary>
            /// The delegate maps the called object and the node argument to the string
            /// GetRelatedNodePath returns.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode, string> GetRelatedNodePathModelNode {
                [ShimMethodAttribute("GetRelatedNodePath", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "GetRelatedNodePath", typeof(string), new Type[] {
                                typeof(DevExpress.ExpressApp.Model.Core.ModelNode)});
                }
            }
            /// <summary>
            /// As in the instance version, the delegate receives the callback argument and alone
            /// decides whether it is invoked.
            /// </summary>
            public static FakesDelegates.Action<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelApplicationBase, System.Action<DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>> OperateLayerModelApplicationBaseActionOfModelNodeModelApplicationBase {
                [ShimMethodAttribute("OperateLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "OperateLayer", typeof(void), new Type[] {
                                typeof(DevExpress.ExpressApp.Model.Core.ModelApplicationBase),
                                typeof(System.Action<DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.Core.ModelApplicationBase>)});
                }
            }
            /// <summary>
            /// Receives the called object, then the object and bool arguments of SetState.
            /// </summary>
            public static FakesDelegates.Action<ModelNodeHelper, object, bool> SetStateObjectBoolean {
                [ShimMethodAttribute("SetState", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "SetState", typeof(void), new Type[] {
                                typeof(object),
                                typeof(bool)});
                }
            }
            /// <summary>
            /// Type-wide replacement of the FirstLayer getter, returning ModelApplicationBase.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelApplicationBase> FirstLayerGet {
                [ShimMethodAttribute("get_FirstLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "get_FirstLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelApplicationBase), new Type[0]);
                }
            }
            /// <summary>
            /// Type-wide replacement of the LastLayer getter, returning ModelNode.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, DevExpress.ExpressApp.Model.Core.ModelNode> LastLayerGet {
                [ShimMethodAttribute("get_LastLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "get_LastLayer", typeof(DevExpress.ExpressApp.Model.Core.ModelNode), new Type[0]);
                }
            }
            /// <summary>
            /// Supplies the List the Layers getter returns for each object passed to the delegate.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, System.Collections.Generic.List<DevExpress.ExpressApp.Model.Core.ModelNode>> LayersGet {
                [ShimMethodAttribute("get_Layers", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "get_Layers", typeof(System.Collections.Generic.List<DevExpress.ExpressApp.Model.Core.ModelNode>), new Type[0]);
                }
            }
            /// <summary>
            /// Type-wide replacement of the FullNodePath getter.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, string> FullNodePathGet {
                [ShimMethodAttribute("get_FullNodePath", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "get_FullNodePath", typeof(string), new Type[0]);
                }
            }
            /// <summary>
            /// Type-wide replacement of the IsInLastLayer getter.
            /// </summary>
            public static FakesDelegates.Func<ModelNodeHelper, bool> IsInLastLayerGet {
                [ShimMethodAttribute("get_IsInLastLayer", 20)]
                set {
                    ShimRuntime.SetShimPublicInstance(value, typeof(ModelNodeHelper), null, "get_IsInLastLayer", typeof(bool), new Type[0]);
                }
            }
        }
    }
}
