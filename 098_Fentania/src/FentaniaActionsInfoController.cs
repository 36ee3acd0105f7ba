/*
 * Extends the actions info controller so that each XML node it builds raises a matching event
 * before the node is returned. This applies to single-choice items and their collections, action
 * containers, actions, single containers, each controller, the controller set and the template.
 * Each override calls the base method to build the node and wraps it with its source object in
 * CustomizeNodeInfoArgs. It then raises the event through a protected virtual On method and
 * returns args.Node, so handlers can change or replace the node. The public CreateAttribute and
 * CreateNode methods let those handlers build extra XML against the same document.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.SystemModule;
using System.Xml;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;
namespace Fentania {
    public class FentaniaActionsInfoController : ActionsInfoController {

        /// <summary>
        /// Each event carries the node built so far together with the object it describes; a
        /// handler that assigns a different node changes what the override returns.
        /// </summary>
        public event EventHandler<CustomizeNodeInfoArgs<ChoiceActionItem>> CustomizeSingleChoiceItemInfo;
        public event EventHandler<CustomizeNodeInfoArgs<ChoiceActionItemCollection>> CustomizeSingleChoiceItemsInfo;
        public event EventHandler<CustomizeNodeInfoArgs<ICollection<IActionContainer>>> CustomizeActionContainersNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<ActionBase>> CustomizeActionNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<ContainerNodeInfo>> CustomizeContainerNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<Controller>> CustomizeControllerNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<LightDictionary<Type, Controller>>> CustomizeControllersNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<DevExpress.ExpressApp.Frame>> CustomizeTemplateNodeNodeInfo;

        /// <summary>
        /// Every On method raises its event only when a handler is attached, so with no subscribers
        /// the base node passes through unchanged; subclasses can override these to customize
        /// without subscribing.
        /// </summary>
        protected virtual void OnCustomizeSingleChoiceItemInfo(CustomizeNodeInfoArgs<ChoiceActionItem> e) {
            if (CustomizeSingleChoiceItemInfo != null) {
                CustomizeSingleChoiceItemInfo(this, e);
            }
        }
        protected virtual void OnCustomizeSingleChoiceItemsInfo(CustomizeNodeInfoArgs<ChoiceActionItemCollection> e) {
            if (CustomizeSingleChoiceItemsInfo != null) {
                CustomizeSingleChoiceItemsInfo(this, e);
            }
        }
        protected virtual void OnCustomizeActionContainersNodeInfo(CustomizeNodeInfoArgs<ICollection<IActionContainer>> e) {
            if (CustomizeActionContainersNodeInfo != null) {
                CustomizeActionContainersNodeInfo(this, e);
            }
        }
        protected virtual void OnCustomizeActionNodeInfo(CustomizeNodeInfoArgs<ActionBase> e) {
            if (CustomizeActionNodeInfo != null) {
                CustomizeActionNodeInfo(this, e);
            }
        }
        protected virtual void OnCustomizeContainerNodeInfo(CustomizeNodeInfoArgs<ContainerNodeInfo> e) {
            if (CustomizeContainerNodeInfo != null) {
                CustomizeContainerNodeInfo(this, e);
            }
        }
        protected virtual void OnControllerNodeInfo(CustomizeNodeInfoArgs<Controller> e) {
            if (CustomizeControllerNodeInfo != null) {
                CustomizeControllerNodeInfo(this, e);
            }
        }
        protected virtual void OnControllersNodeInfo(CustomizeNodeInfoArgs<LightDictionary<Type, Controller>> e) {
            if (CustomizeControllersNodeInfo != null) {
                CustomizeControllersNodeInfo(this, e);
            }
        }
        protected virtual void OnTemplateNodeNodeInfo(CustomizeNodeInfoArgs<DevExpress.ExpressApp.Frame> e) {
            if (CustomizeTemplateNodeNodeInfo != null) {
                CustomizeTemplateNodeNodeInfo(this, e);
            }
        }

        protected override XmlNode AddSingleChoiceItem(ChoiceActionItem item) {
            XmlNode node = base.AddSingleChoiceItem(item);
            CustomizeNodeInfoArgs<ChoiceActionItem> args = new CustomizeNodeInfoArgs<ChoiceActionItem>(node, item);
            OnCustomizeSingleChoiceItemInfo(args);
            // Returning args.Node instead of node is what lets a handler's replacement take
            // effect.
            return args.Node;
        }
        protected override XmlNode AddSingleChoiceItems(ChoiceActionItemCollection itemCollection) {
            XmlNode node = base.AddSingleChoiceItems(itemCollection);
            CustomizeNodeInfoArgs<ChoiceActionItemCollection> args = new CustomizeNodeInfoArgs<ChoiceActionItemCollection>(node, itemCollection);
            OnCustomizeSingleChoiceItemsInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateActionContainersNode(ICollection<IActionContainer> actionContainers) {
            XmlNode node = base.CreateActionContainersNode(actionContainers);
            CustomizeNodeInfoArgs<ICollection<IActionContainer>> args = new CustomizeNodeInfoArgs<ICollection<IActionContainer>>(node, actionContainers);
            OnCustomizeActionContainersNodeInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateActionNode(ActionBase action) {
            XmlNode node = base.CreateActionNode(action);
            CustomizeNodeInfoArgs<ActionBase> args = new CustomizeNodeInfoArgs<ActionBase>(node, action);
            OnCustomizeActionNodeInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateContainerNode(IActionContainer actionContainer, string name) {
            XmlNode node = base.CreateContainerNode(actionContainer, name);
            // A container node has two sources, the container and its name, so both are packed
            // into one ContainerNodeInfo for the event.
            CustomizeNodeInfoArgs<ContainerNodeInfo> args = new CustomizeNodeInfoArgs<ContainerNodeInfo>(node, new ContainerNodeInfo(actionContainer, name));
            OnCustomizeContainerNodeInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateControllerNode(Controller controller) {
            XmlNode node = base.CreateControllerNode(controller);
            CustomizeNodeInfoArgs<Controller> args = new CustomizeNodeInfoArgs<Controller>(node, controller);
            OnControllerNodeInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateControllersNode() {
            XmlNode node = base.CreateControllersNode();
            // The base method takes no argument, so the source object sent with the event is the
            // frame's current controller dictionary.
            CustomizeNodeInfoArgs<LightDictionary<Type, Controller>> args = new CustomizeNodeInfoArgs<LightDictionary<Type, Controller>>(node, Frame.Controllers);
            OnControllersNodeInfo(args);
            return args.Node;
        }
        protected override XmlNode CreateTemplateNodeNode(DevExpress.ExpressApp.Frame frame) {
            XmlNode node = base.CreateTemplateNodeNode(frame);
            CustomizeNodeInfoArgs<DevExpress.ExpressApp.Frame> args = new CustomizeNodeInfoArgs<DevExpress.ExpressApp.Frame>(node, frame);
            OnTemplateNodeNodeInfo(args);
            return args.Node;
        }

        /// <summary>
        /// Makes the base class's protected CreateAttribute callable from event handlers that add
        /// attributes to a node.
        /// </summary>
        public XmlAttribute CreateAttribute(string name, string value) { return base.CreateAttribute(name, value); }
        public XmlNode CreateNode(XmlNodeType type, string prefix, string name, string namespaceURI) {
            // Nodes are created by the base controller's doc document, so handlers can append them
            // to nodes that this controller built.
            return doc.CreateNode(type, prefix, name, namespaceURI);
        }
        public XmlNode CreateNode(string nodeTypeString, string name, string namespaceURI) {
            return doc.CreateNode(nodeTypeString, name, namespaceURI);
        }
        public XmlNode CreateNode(XmlNodeType type, string name, string namespaceURI) {
            return doc.CreateNode(type, name, namespaceURI);
        }
    }
}
