// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.NodeUpdaters {
    // Reads and writes model differences as XML: one element per node (named after the property for
    // a node property, else after the node interface without "IModel", with an Id attribute), the
    // node's values as attributes, Removed="True" for a node taken out.
    public static class ModelXmlUpdater {
        private static readonly Dictionary<string, List<Type>> nodeTypes = new Dictionary<string, List<Type>>();

        public static void Read(ModelApplicationBase model, XElement root) {
            ModelNode target = ModelNode.GetReal(model);
            ModelApplicationBase application = target as ModelApplicationBase;
            if (application != null && !application.IsLayer) {
                application.SuspendRecording();
            }
            try {
                Read(target, root);
            }
            finally {
                if (application != null && !application.IsLayer) {
                    application.ResumeRecording();
                }
            }
        }
        // The differences of a layer, or of the last layer of a model; null when there are none.
        public static XElement Write(ModelApplicationBase model) {
            ModelNode node = ModelNode.GetReal(model);
            ModelApplicationBase application = node as ModelApplicationBase;
            if (application != null && !application.IsLayer) {
                node = ModelNode.GetReal(application.LastLayer);
            }
            return node == null ? null : Write(node, "Application", false);
        }
        internal static void Read(ModelNode target, XElement element) {
            DevExpress.ExpressApp.Updating.ConvertXmlParameters.Convert(target.Kind.NodeType, element);
            foreach (XAttribute attribute in element.Attributes()) {
                if (attribute.Name.LocalName == "Id" || attribute.Name.LocalName == "Removed") continue;
                if (attribute.Name.LocalName == "Index") {
                    int index;
                    if (int.TryParse(attribute.Value, out index)) target.Index = index;
                    continue;
                }
                target.SetPropertyValue(target.Kind.FindPropertyName(attribute.Name.LocalName), attribute.Value);
            }
            foreach (XElement childElement in element.Elements()) {
                XAttribute idAttribute = childElement.Attribute("Id");
                ModelNode child;
                if (idAttribute == null) {
                    string name = childElement.Name.LocalName;
                    ModelNodeKind.PropertyPlan plan = target.Kind.GetPlan(name);
                    child = target.FindChild(name) ?? target.CreateChild(name, plan != null && plan.IsNodeProperty ? plan.PropertyType : typeof(IModelNode));
                }
                else {
                    child = target.FindChild(idAttribute.Value);
                    if (child == null) {
                        // A list's own item type first, then a node type of that element name that the list
                        // takes: another assembly's node may have the same element name.
                        List<Type> itemTypes = target.Kind.NodeType.GetInterfaces().Concat(new[] { target.Kind.NodeType })
                            .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IModelList<>)).Select(i => i.GetGenericArguments()[0]).ToList();
                        List<Type> named = FindNodeTypes(childElement.Name.LocalName);
                        Type nodeType = itemTypes.FirstOrDefault(t => ElementName(t) == childElement.Name.LocalName)
                            ?? named.FirstOrDefault(t => itemTypes.Any(i => i.IsAssignableFrom(t))) ?? named.FirstOrDefault();
                        if (nodeType == null) continue;
                        child = ModelNode.GetReal(target.AddNode(idAttribute.Value, nodeType));
                    }
                }
                if ((string)childElement.Attribute("Removed") == "True") {
                    if (target.Owner != null && target.Owner.IsLayer) child.IsRemovedInLayer = true;
                    else child.Remove();
                    continue;
                }
                Read(child, childElement);
            }
        }
        internal static XElement Write(ModelNode node, string elementName, bool writeId) {
            XElement element = new XElement(elementName);
            if (writeId) element.SetAttributeValue("Id", node.Id);
            if (node.IsRemovedInLayer) {
                element.SetAttributeValue("Removed", "True");
                return element;
            }
            if (node.Index.HasValue) element.SetAttributeValue("Index", node.Index.Value);
            foreach (KeyValuePair<string, object> value in node.OwnValues) {
                string text = ModelValueConverter.ToText(value.Value);
                if (text != null) element.SetAttributeValue(value.Key, text);
            }
            foreach (ModelNode child in node.OrderedNodes()) {
                Type type = child.Kind.NodeType;
                ModelNodeKind.PropertyPlan plan = node.Kind.GetPlan(child.Id);
                bool isProperty = plan != null && plan.IsNodeProperty;
                element.Add(Write(child, isProperty ? child.Id : ElementName(type), !isProperty));
            }
            return element;
        }
        // A node interface's [ModelPersistentName], else its name without "IModel".
        internal static string ElementName(Type type) {
            ModelPersistentNameAttribute persistentName = (ModelPersistentNameAttribute)Attribute.GetCustomAttribute(type, typeof(ModelPersistentNameAttribute), false);
            if (persistentName != null) return persistentName.Name;
            return type.Name.StartsWith("IModel") ? type.Name.Substring(6) : type.Name;
        }
        // The node interfaces of an element name: by [ModelPersistentName] or name first, then by "IModel" + name.
        private static List<Type> FindNodeTypes(string name) {
            lock (nodeTypes) {
                List<Type> result;
                if (!nodeTypes.TryGetValue(name, out result)) {
                    string typeName = "IModel" + name;
                    List<Type> nodeInterfaces = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => {
                        try { return a.GetExportedTypes(); } catch (Exception) { return new Type[0]; }
                    }).Where(t => t.IsInterface && typeof(IModelNode).IsAssignableFrom(t)).ToList();
                    result = nodeInterfaces.Where(t => ElementName(t) == name).Concat(nodeInterfaces.Where(t => t.Name == typeName)).Distinct().ToList();
                    nodeTypes[name] = result;
                }
                return result;
            }
        }
    }
}
