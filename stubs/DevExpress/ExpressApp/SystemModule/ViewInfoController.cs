// Stand-in for the DevExpress framework, which is not available here.
using System.Xml;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;

namespace DevExpress.ExpressApp.SystemModule {
    // Describes the frame's view, its collection criteria or property editors, as XML.
    public class ViewInfoController : Controller, IDiagnosticInfoProvider {
        protected XmlDocument doc;

        public ViewInfoController() {
            doc = new XmlDocument();
            DiagnosticActionItem = new ChoiceActionItem("ViewInfo", "View Info", null);
        }
        public ChoiceActionItem DiagnosticActionItem { get; private set; }

        public string GetDiagnosticInfoObjectString() {
            doc = new XmlDocument();
            XmlNode node = Frame.View is ListView ? CreateListViewNode() : Frame.View is DetailView ? CreateDetailViewNode() : null;
            if (node == null) return "";
            doc.AppendChild(node);
            return ActionsInfoController.FormatXml(doc);
        }
        protected XmlAttribute CreateAttribute(string name, string value) {
            XmlAttribute attribute = doc.CreateAttribute(name);
            attribute.Value = value ?? "";
            return attribute;
        }
        private XmlNode CreateViewNode(string name) {
            XmlNode node = doc.CreateElement(name);
            node.Attributes.Append(CreateAttribute("ID", Frame.View.Id));
            node.Attributes.Append(CreateAttribute("ObjectType", Frame.View.ObjectTypeInfo != null ? Frame.View.ObjectTypeInfo.FullName : ""));
            return node;
        }
        protected virtual XmlNode CreateListViewNode() {
            XmlNode node = CreateViewNode("ListView");
            XmlNode criteriaNode = doc.CreateElement("Criteria");
            node.AppendChild(criteriaNode);
            return node;
        }
        protected virtual XmlNode CreateDetailViewNode() {
            XmlNode node = CreateViewNode("DetailView");
            foreach (PropertyEditor editor in ((DetailView)Frame.View).GetItems<PropertyEditor>()) {
                XmlNode editorNode = CreatePropertyEditorNode(editor);
                if (editorNode != null) node.AppendChild(editorNode);
            }
            return node;
        }
        protected virtual XmlNode CreatePropertyEditorNode(PropertyEditor editor) {
            XmlNode node = doc.CreateElement("PropertyEditor");
            node.Attributes.Append(CreateAttribute("ID", editor.Id));
            node.Attributes.Append(CreateAttribute("PropertyName", editor.PropertyName));
            node.Attributes.Append(CreateAttribute("Type", editor.GetType().FullName));
            return node;
        }
    }
}
