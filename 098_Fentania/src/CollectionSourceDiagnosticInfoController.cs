/*
 * Adds collection source details to the list view diagnostic XML built by
 * FentaniaViewInfoController. When the controller is assigned to a frame, it finds that controller
 * and handles its CustomizeListViewNodeInfo event. For a ListView context, the handler appends a
 * CollectionSource element with the object type and source type names. It also lists each criteria
 * entry under an existing Criteria node. Activation and deactivation re-subscribe and unsubscribe
 * the same handler.
 */
using System.Xml;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Base;

namespace Fentania {
    /// <summary>
    /// Store information about the CollectionSource to the diagnostic information
    /// </summary>
    public class CollectionSourceDiagnosticInfoController:Controller{
        private FentaniaViewInfoController _fentaniaViewInfoController;
        public CollectionSourceDiagnosticInfoController() {
            // Registers a true entry under this key in Active; other entries can still deactivate
            // the controller.
            Active.SetItemValue("Always is active", true);
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            if (Frame == null)
                return;
            // Without a FentaniaViewInfoController in the frame nothing is subscribed, and no
            // collection source info is written.
            _fentaniaViewInfoController = Frame.GetController<FentaniaViewInfoController>();
            if( _fentaniaViewInfoController != null)
                _fentaniaViewInfoController.CustomizeListViewNodeInfo+=_fentaniaViewInfoController_CustomizeListViewNodeInfo;
        }

        /// <summary>
        /// Only FentaniaViewInfoController senders with a ListView context are handled, and other
        /// views return unchanged. All nodes and attributes are created through the sending
        /// controller.
        /// </summary>
        private void _fentaniaViewInfoController_CustomizeListViewNodeInfo(object sender, CustomizeNodeInfoArgs<View> e) {
            var viewInfoController = sender as FentaniaViewInfoController;
            if(viewInfoController == null)
                return;

            var list = e.Context as ListView;
            if(list == null)
                return;
            // The CollectionSource element is created here and appended to e.Node.
            XmlNode collectionSourceNode = viewInfoController.CreateNode(XmlNodeType.Element, "CollectionSource", "");
            e.Node.AppendChild(collectionSourceNode);
            // XmlNode.Attributes is null only for non-element nodes, so this check passes for the
            // element just created.
            if (collectionSourceNode.Attributes != null) 
            {
                collectionSourceNode.Attributes.Append(viewInfoController.CreateAttribute("ObjectType",list.CollectionSource.ObjectTypeInfo.FullName));
                collectionSourceNode.Attributes.Append(viewInfoController.CreateAttribute("TypeName",list.CollectionSource.GetType().FullName));
            }
            // Criteria entries are written only when the view's node already has a Criteria child;
            // with none, the method stops after the CollectionSource element. For example, keys
            // "Filter" and "Extra", with Extra null, give two Item elements, the second with
            // Criteria="null".
            if (list.CollectionSource.Criteria.Count > 0) {
                var criteriaNode = e.Node["Criteria"];
                if (criteriaNode == null)
                    return;
                foreach (string key in list.CollectionSource.Criteria.Keys)
                {
                    XmlNode itemNode = viewInfoController.CreateNode(XmlNodeType.Element, "Item", "");
                    criteriaNode.AppendChild(itemNode);
                    if (itemNode.Attributes != null) 
                    {
                        itemNode.Attributes.Append(viewInfoController.CreateAttribute("Key", key));
                        itemNode.Attributes.Append(viewInfoController.CreateAttribute("Criteria", (ReferenceEquals(list.CollectionSource.Criteria[key], null)) ? ("null"):list.CollectionSource.Criteria[key].ToString()));
                    }
                }
            }
        }

        protected override void OnActivated() {
            base.OnActivated();
            if(_fentaniaViewInfoController != null) {
                // Removing before adding keeps exactly one subscription, since OnFrameAssigned has
                // already subscribed once.
                _fentaniaViewInfoController.CustomizeListViewNodeInfo-=_fentaniaViewInfoController_CustomizeListViewNodeInfo;
                _fentaniaViewInfoController.CustomizeListViewNodeInfo+=_fentaniaViewInfoController_CustomizeListViewNodeInfo;
            }
        }

        protected override void OnDeactivated() {
            base.OnDeactivated();
            // The handler is removed on deactivation and added again on activation.
            if(_fentaniaViewInfoController != null)
                _fentaniaViewInfoController.CustomizeListViewNodeInfo-=_fentaniaViewInfoController_CustomizeListViewNodeInfo;
        }
    }
}
