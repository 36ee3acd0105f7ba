// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Model.Core {
    // Brings a stored or calculated value to the type a model property is read as: strings from
    // model defaults and difference files become numbers, enums, types or (by Id) nodes.
    internal static class ModelValueConverter {
        public static object Convert(object value, Type type, ModelNode node) {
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
                    return FindNode(node, target, text);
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
        // A node named by its Id in a difference file: classes in BOModel, views in Views, actions and
        // controllers in ActionDesign.
        private static object FindNode(ModelNode node, Type type, string id) {
            IModelApplication application = node == null ? null : node.Application;
            if (application == null) return null;
            IModelNode result = null;
            if (typeof(IModelClass).IsAssignableFrom(type)) result = application.BOModel[id];
            else if (typeof(IModelView).IsAssignableFrom(type)) result = application.Views[id];
            else if (typeof(IModelAction).IsAssignableFrom(type)) result = application.ActionDesign.Actions[id];
            else if (typeof(IModelController).IsAssignableFrom(type)) result = application.ActionDesign.Controllers[id];
            return result != null && type.IsInstanceOfType(result) ? result : null;
        }
    }
}
