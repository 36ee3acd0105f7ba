/*
 * Adds the current template path to the diagnostic XML that FentaniaViewInfoController builds for
 * each property editor. When a frame is assigned, the controller looks up that controller and
 * subscribes to its CustomizePropertyEditorNodeInfo event. It subscribes again on activation and
 * unsubscribes on deactivation. The handler acts only for editors that implement ISupportTemplate.
 */
using System.Linq;
using System.Xml;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using Fentania;
using Fentania.Base;

namespace Fentania.Editors.Web {
    public class PropertyEditorDiagnosticInfoController : Controller {
        private FentaniaViewInfoController _fentaniaViewInfoController;

        public PropertyEditorDiagnosticInfoController() {
            // Seeds the Active list with a true entry, though other code can still add false
            // entries that deactivate the controller.
            Active.SetItemValue("Always is active", true);
        }

        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // Without a frame there is no controller to look up, so nothing is subscribed.
            if (Frame == null) return;

            _fentaniaViewInfoController = Frame.GetController<FentaniaViewInfoController>();
            if (_fentaniaViewInfoController != null)
                _fentaniaViewInfoController.CustomizePropertyEditorNodeInfo += _fentaniaViewInfoController_CustomizePropertyEditorNode;
        }


        void _fentaniaViewInfoController_CustomizePropertyEditorNode(object sender, CustomizeNodeInfoArgs<PropertyEditor> e) {
            ISupportTemplate supportTemplate = e.Context as ISupportTemplate;
            if (supportTemplate == null) return;

            FentaniaViewInfoController viewInfoController = sender as FentaniaViewInfoController;
            if (viewInfoController == null) return;

            XmlAttribute curTemplatePath = viewInfoController.CreateAttribute("CurrentTemplatePath", supportTemplate.CurrentTemplatePath);

            // The new attribute goes right after PropertyName when that attribute exists,
            // otherwise at the end, and a node whose Attributes is null, such as a non-element
            // node, is left unchanged.
            if (e.Node.Attributes != null) {
                XmlNode propertyNameNode = e.Node.Attributes.GetNamedItem("PropertyName");
                if (propertyNameNode != null)
                    e.Node.Attributes.InsertAfter(curTemplatePath, (XmlAttribute)propertyNameNode);
                else
                    e.Node.Attributes.Append(curTemplatePath);
            }

        }

        protected override void OnActivated() {
            base.OnActivated();
            if (_fentaniaViewInfoController != null) {
                // Removing before adding keeps one handler, since OnFrameAssigned may already have
                // subscribed it.
                _fentaniaViewInfoController.CustomizePropertyEditorNodeInfo -= _fentaniaViewInfoController_CustomizePropertyEditorNode;
                _fentaniaViewInfoController.CustomizePropertyEditorNodeInfo += _fentaniaViewInfoController_CustomizePropertyEditorNode;
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            // Unsubscribing stops the handler from editing nodes while the controller is inactive,
            // and OnActivated adds it back.
            if (_fentaniaViewInfoController != null)
                _fentaniaViewInfoController.CustomizePropertyEditorNodeInfo -= _fentaniaViewInfoController_CustomizePropertyEditorNode;
        }
    }
}
