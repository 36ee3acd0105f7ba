/*
 * Extends the view info controller so other code can change the XML node it builds for a detail
 * view, a list view or a property editor before that node is used. Each Create*Node override calls
 * the base builder, wraps the result together with the current view or the editor in a
 * CustomizeNodeInfoArgs, raises the matching event, and returns e.Node. A handler can therefore
 * edit the node or replace it with a new one. The public CreateAttribute and CreateNode members
 * give handlers access to the inherited XML document, so nodes they add belong to that document.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security;
using System.Linq.Expressions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Templates;
using Fentania.Base;

namespace Fentania {
    public class FentaniaViewInfoController : ViewInfoController {
        public event EventHandler<CustomizeNodeInfoArgs<PropertyEditor>> CustomizePropertyEditorNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<View>> CustomizeListViewNodeInfo;
        public event EventHandler<CustomizeNodeInfoArgs<View>> CustomizeDetailViewNodeInfo;

        /// <summary>
        /// Virtual so a subclass can customize nodes without subscribing; the event is raised only
        /// when it has handlers.
        /// </summary>
        protected virtual void OnCustomizePropertyEditorNodeInfo(CustomizeNodeInfoArgs<PropertyEditor> e) {
            if (CustomizePropertyEditorNodeInfo != null) {
                CustomizePropertyEditorNodeInfo(this, e);
            }
        }
        protected virtual void OnCustomizeListViewNodeInfo(CustomizeNodeInfoArgs<View> e) {
            if (CustomizeListViewNodeInfo != null) {
                CustomizeListViewNodeInfo(this, e);
            }
        }
        protected virtual void OnCustomizeDetailViewNodeInfo(CustomizeNodeInfoArgs<View> e) {
            if (CustomizeDetailViewNodeInfo != null) {
                CustomizeDetailViewNodeInfo(this, e);
            }
        }
        protected override System.Xml.XmlNode CreateDetailViewNode() {
            System.Xml.XmlNode viewNode = base.CreateDetailViewNode();
            // Frame.View is passed so handlers can base their changes on the view whose node is
            // being built.
            var e = new CustomizeNodeInfoArgs<View>(viewNode, Frame.View);
            OnCustomizeDetailViewNodeInfo(e);
            // Returns e.Node rather than viewNode, because a handler may have replaced it.
            return e.Node;
        }
        protected override System.Xml.XmlNode CreateListViewNode() {
            System.Xml.XmlNode viewNode = base.CreateListViewNode();
            var e = new CustomizeNodeInfoArgs<View>(viewNode, Frame.View);
            OnCustomizeListViewNodeInfo(e);
            return e.Node;
        }
        protected override System.Xml.XmlNode CreatePropertyEditorNode(PropertyEditor editor) {
            System.Xml.XmlNode propertyNode = base.CreatePropertyEditorNode(editor);
            var e = new CustomizeNodeInfoArgs<PropertyEditor>(propertyNode, editor);
            OnCustomizePropertyEditorNodeInfo(e);
            return e.Node;
        }
        public System.Xml.XmlAttribute CreateAttribute(string name, string value) {
            // Makes the inherited attribute factory callable from event handlers outside the
            // class.
            return base.CreateAttribute(name, value);
        }
        public System.Xml.XmlNode CreateNode(System.Xml.XmlNodeType type, string prefix, string name, string namespaceURI) {
            // Creating nodes through the inherited document lets them be appended to nodes it
            // produced.
            return doc.CreateNode(type, prefix, name, namespaceURI);
        }
        public System.Xml.XmlNode CreateNode(string nodeTypeString, string name, string namespaceURI) {
            return doc.CreateNode(nodeTypeString, name, namespaceURI);
        }
        public System.Xml.XmlNode CreateNode(System.Xml.XmlNodeType type, string name, string namespaceURI) {
            return doc.CreateNode(type, name, namespaceURI);
        }
    }
}
