// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.SystemModule {
    // Describes the frame's template containers, controllers and actions as XML.
    public class ActionsInfoController : Controller, IDiagnosticInfoProvider {
        protected XmlDocument doc;

        public ActionsInfoController() {
            doc = new XmlDocument();
            DiagnosticActionItem = new ChoiceActionItem("ActionsInfo", "Actions Info", null);
        }
        public ChoiceActionItem DiagnosticActionItem { get; private set; }

        public string GetDiagnosticInfoObjectString() {
            doc = new XmlDocument();
            XmlNode root = doc.CreateElement("ActionsInfo");
            doc.AppendChild(root);
            Append(root, CreateTemplateNodeNode(Frame));
            Append(root, CreateControllersNode());
            return FormatXml(doc);
        }
        protected XmlAttribute CreateAttribute(string name, string value) {
            XmlAttribute attribute = doc.CreateAttribute(name);
            attribute.Value = value ?? "";
            return attribute;
        }
        protected XmlNode CreateElement(string name, params XmlAttribute[] attributes) {
            XmlNode node = doc.CreateElement(name);
            foreach (XmlAttribute attribute in attributes) node.Attributes.Append(attribute);
            return node;
        }
        protected static void Append(XmlNode parent, XmlNode child) {
            if (child != null) parent.AppendChild(child);
        }
        protected virtual XmlNode CreateTemplateNodeNode(Frame frame) {
            XmlNode node = CreateElement("Template", CreateAttribute("Type", frame.Template != null ? frame.Template.GetType().FullName : ""));
            if (frame.Template != null) Append(node, CreateActionContainersNode(frame.Template.GetContainers()));
            return node;
        }
        protected virtual XmlNode CreateActionContainersNode(ICollection<IActionContainer> actionContainers) {
            XmlNode node = CreateElement("ActionContainers");
            foreach (IActionContainer container in actionContainers) Append(node, CreateContainerNode(container, container.ContainerId));
            return node;
        }
        protected virtual XmlNode CreateContainerNode(IActionContainer actionContainer, string name) {
            XmlNode node = CreateElement("ActionContainer", CreateAttribute("ID", name));
            foreach (ActionBase action in actionContainer.Actions) Append(node, CreateElement("Action", CreateAttribute("ID", action.Id)));
            return node;
        }
        protected virtual XmlNode CreateControllersNode() {
            XmlNode node = CreateElement("Controllers");
            foreach (Controller controller in Frame.Controllers) Append(node, CreateControllerNode(controller));
            return node;
        }
        protected virtual XmlNode CreateControllerNode(Controller controller) {
            XmlNode node = CreateElement("Controller", CreateAttribute("Name", controller.Name), CreateAttribute("Active", controller.Active.ResultValue.ToString()));
            foreach (ActionBase action in controller.Actions) Append(node, CreateActionNode(action));
            return node;
        }
        protected virtual XmlNode CreateActionNode(ActionBase action) {
            XmlNode node = CreateElement("Action", CreateAttribute("ID", action.Id), CreateAttribute("Caption", action.Caption), CreateAttribute("Category", action.Category),
                CreateAttribute("Active", action.Active.ResultValue.ToString()), CreateAttribute("Enabled", action.Enabled.ResultValue.ToString()));
            SingleChoiceAction singleChoiceAction = action as SingleChoiceAction;
            if (singleChoiceAction != null) Append(node, AddSingleChoiceItems(singleChoiceAction.Items));
            return node;
        }
        protected virtual XmlNode AddSingleChoiceItems(ChoiceActionItemCollection itemCollection) {
            XmlNode node = CreateElement("Items");
            foreach (ChoiceActionItem item in itemCollection) Append(node, AddSingleChoiceItem(item));
            return node;
        }
        protected virtual XmlNode AddSingleChoiceItem(ChoiceActionItem item) {
            XmlNode node = CreateElement("Item", CreateAttribute("ID", item.Id), CreateAttribute("Caption", item.Caption));
            if (item.Items.Count > 0) Append(node, AddSingleChoiceItems(item.Items));
            return node;
        }
        internal static string FormatXml(XmlDocument document) {
            using (StringWriter writer = new StringWriter()) {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(writer)) {
                    xmlWriter.Formatting = Formatting.Indented;
                    document.DocumentElement.WriteTo(xmlWriter);
                }
                return writer.ToString();
            }
        }
    }
}
