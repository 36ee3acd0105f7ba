// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.Core {
    // Brings a stored or calculated value to the type a model property is read as: strings from
    // model defaults and difference files become numbers, enums, types or (by Id) nodes.
    internal static class ModelValueConverter {
        public static object Convert(object value, Type type, ModelNode node, string name = null) {
            Type underlying = Nullable.GetUnderlyingType(type);
            if (value == null) {
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            }
            if (type.IsInstanceOfType(value)) {
                return value;
            }
            Type target = underlying ?? type;
            string text = value as string;
            if (text != null) {
                if (typeof(IModelNode).IsAssignableFrom(target)) {
                    return FindNode(node, target, text, name);
                }
                if (target == typeof(Type)) {
                    return DevExpress.Persistent.Base.ReflectionHelper.FindType(text);
                }
                if (text.Length == 0 && underlying != null) {
                    return null;
                }
                TypeConverter converter = TypeDescriptor.GetConverter(target);
                if (converter.CanConvertFrom(typeof(string))) {
                    return converter.ConvertFromInvariantString(text);
                }
            }
            if (target.IsEnum) {
                return Enum.ToObject(target, value);
            }
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) {
                return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            }
            return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
        }
        public static string ToText(object value) {
            if (value == null) return null;
            ModelNode node = ModelNode.GetReal(value);
            if (node != null) return node.Id;
            Type type = value as Type;
            if (type != null) return type.FullName;
            TypeConverter converter = TypeDescriptor.GetConverter(value.GetType());
            return converter.CanConvertTo(typeof(string)) ? converter.ConvertToInvariantString(value) : value.ToString();
        }
        public static object Invoke(MethodInfo method, object target, object[] args) {
            try {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e) {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
        // A node named by its Id in a difference file: among the nodes that the property's
        // [DataSourceProperty] path gives, else classes in BOModel, views in Views, actions and
        // controllers in ActionDesign, else the nearest node of the type below the node or an
        // owner of it (under the application's own nodes).
        private static object FindNode(ModelNode node, Type type, string id, string name) {
            IModelApplication application = node == null ? null : node.Application;
            if (application == null) return null;
            IModelNode result = FindIn(GetDataSource(node, name), type, id);
            if (result == null && typeof(IModelClass).IsAssignableFrom(type)) result = application.BOModel[id];
            else if (result == null && typeof(IModelView).IsAssignableFrom(type)) result = application.Views[id];
            else if (result == null && typeof(IModelAction).IsAssignableFrom(type)) result = application.ActionDesign.Actions[id];
            else if (result == null && typeof(IModelController).IsAssignableFrom(type)) result = application.ActionDesign.Controllers[id];
            for (ModelNode scope = node; result == null && scope.RealParent != null && scope.RealParent.RealParent != null; scope = scope.RealParent) {
                result = FindBelow(scope, type, id);
            }
            return result != null && type.IsInstanceOfType(result) ? result : null;
        }
        // The path ("this", "Application", then node or value properties) read from the node.
        private static IEnumerable GetDataSource(ModelNode node, string name) {
            DataSourcePropertyAttribute attribute = name == null ? null : node.Kind.Interfaces
                .Select(i => i.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                .Where(p => p != null).Select(p => (DataSourcePropertyAttribute)Attribute.GetCustomAttribute(p, typeof(DataSourcePropertyAttribute)))
                .LastOrDefault(a => a != null);
            if (attribute == null) return null;
            object current = node.Proxy;
            foreach (string step in attribute.DataSourceProperty.Split('.')) {
                ModelNode real = ModelNode.GetReal(current);
                if (real == null) return null;
                current = step == "this" ? real.Proxy : step == "Application" ? (object)real.Application : real.GetPropertyValue(step);
            }
            ModelNode list = ModelNode.GetReal(current);
            return list != null ? list.OrderedNodes().Select(n => n.Proxy) : current as IEnumerable;
        }
        private static IModelNode FindIn(IEnumerable nodes, Type type, string id) {
            if (nodes == null) return null;
            ModelNode found = nodes.Cast<object>().Select(ModelNode.GetReal).FirstOrDefault(n => n != null && n.Id == id && n.Kind.CanCastTo(type));
            return found == null ? null : found.Proxy;
        }
        private static IModelNode FindBelow(ModelNode scope, Type type, string id) {
            foreach (ModelNode child in scope.OrderedNodes()) {
                if (child.Id == id && child.Kind.CanCastTo(type)) return child.Proxy;
                IModelNode found = FindBelow(child, type, id);
                if (found != null) return found;
            }
            return null;
        }
    }
}
