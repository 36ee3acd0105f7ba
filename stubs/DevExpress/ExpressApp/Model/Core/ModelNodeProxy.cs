// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace DevExpress.ExpressApp.Model.Core {
    // The transparent proxy of a ModelNode: casts to the node interface and its extenders succeed
    // (IRemotingTypeInfo), property accessors read and write the node's values (a setter through its
    // [DomainLogic] Set_<Property> or logic property when there is one), list interfaces go
    // to a ModelNodeList over the children, other interface methods to the [DomainLogic] class, and
    // ModelNode's own members to the node.
    internal class ModelNodeProxy : RealProxy, IRemotingTypeInfo {
        public ModelNodeProxy(ModelNode node) : base(node.GetType()) {
            Node = node;
        }
        public ModelNode Node { get; private set; }
        public string TypeName {
            get { return Node.GetType().FullName; }
            set { }
        }
        public bool CanCastTo(Type fromType, object o) {
            return Node.Kind.CanCastTo(fromType);
        }
        public override IMessage Invoke(IMessage msg) {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            try {
                return new ReturnMessage(Invoke((MethodInfo)call.MethodBase, call.Args), null, 0, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e) {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e) {
                return new ReturnMessage(e, call);
            }
        }
        private object Invoke(MethodInfo method, object[] args) {
            Type declaringType = method.DeclaringType;
            if (declaringType.IsAssignableFrom(Node.GetType())) {
                return method.Invoke(Node, args);
            }
            Type elementType = GetListElementType(declaringType);
            if (elementType != null) {
                return method.Invoke(ModelNodeList.Create(Node, elementType), args);
            }
            if (method.IsSpecialName && args.Length == 0 && method.Name.StartsWith("get_")) {
                string name = method.Name.Substring(4);
                return ModelValueConverter.Convert(Node.GetPropertyValue(name), method.ReturnType, Node, name);
            }
            if (method.IsSpecialName && args.Length == 1 && method.Name.StartsWith("set_")) {
                Node.SetPropertyFromAccessor(method.Name.Substring(4), args[0]);
                return null;
            }
            MethodInfo logic = Node.Kind.FindLogicMethod(method, Node.Proxy);
            Type logicType = null;
            MethodInfo instanceLogic = logic == null ? Node.Kind.FindLogicInstanceMethod(method, out logicType) : null;
            if (instanceLogic != null) {
                return instanceLogic.Invoke(Node.GetLogicObject(logicType), args);
            }
            if (logic == null) {
                throw new InvalidOperationException(string.Format("No domain logic implements '{0}.{1}'.", declaringType.FullName, method.Name));
            }
            object[] logicArgs = new object[args.Length + 1];
            logicArgs[0] = Node.Proxy;
            Array.Copy(args, 0, logicArgs, 1, args.Length);
            return logic.Invoke(null, logicArgs);
        }
        private static Type GetListElementType(Type type) {
            if (type == typeof(IEnumerable) || type == typeof(ICollection) || type == typeof(IList)) {
                return typeof(IModelNode);
            }
            if (!type.IsGenericType) {
                return null;
            }
            Type definition = type.GetGenericTypeDefinition();
            if (definition == typeof(IEnumerable<>) || definition == typeof(ICollection<>) || definition == typeof(IList<>) || definition == typeof(IModelList<>)
                || definition == typeof(IReadOnlyCollection<>) || definition == typeof(IReadOnlyList<>)) {
                return type.GetGenericArguments()[0];
            }
            return null;
        }
    }
}
