using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Actions;

namespace Fentania
{
    /// <summary>
    /// A simple Controller that contains relations. 
    /// </summary>
    /// <remarks>
    /// Using this controller, you can group relations and easily manage them. 
    /// </remarks>
    public class ViewsRelationsController : Controller, IDiagnosticInfoProvider {
        private const string ControllerActiveKey = "Controller active";
        /// <summary>
        /// Gets the relations.
        /// </summary>
        /// <value>The relations.</value>
        public List<ViewsRelation> Relations { get; private set; }
        private bool frameIsDisposed;
        private SingleChoiceAction diagnosticInfo;
        private ChoiceActionItem diagnosticActionItem = new ChoiceActionItem("Views relations", null);
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewsRelationsController"/> class.
        /// </summary>
        public ViewsRelationsController() {
            Relations = new List<ViewsRelation>();
            // The diagnostic item stays hidden until the controller is activated and is hidden
            // again on deactivation.
            diagnosticActionItem.Active[ControllerActiveKey] = false;
            diagnosticInfo = new SingleChoiceAction(this, "Diagnostic Info." + diagnosticActionItem.Id, "Diagnostic");
            // The action is always kept inactive by this key; it exists to carry the diagnostic
            // item.
            diagnosticInfo.Active.SetItemValue("Fake action for localization", false);
            diagnosticInfo.Items.Add(diagnosticActionItem);
        }
        /// <summary>
        /// Called when the Controller's Frame is assigned.
        /// </summary>
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // The handler only records that the frame is going away and unsubscribes itself, so it
            // runs at most once.
            Frame.Disposing += Frame_Disposing;
        }
        private void Frame_Disposing(object sender, EventArgs e) {
            frameIsDisposed = true;
            Frame.Disposing -= Frame_Disposing;
        }
        /// <summary>
        /// Called when the Controller gets activated.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            foreach (ViewsRelation relation in Relations) {
                relation.Active[ControllerActiveKey] = true;
            }
            diagnosticActionItem.Active[ControllerActiveKey] = true;
        }
        /// <summary>
        /// Called when the Controller gets deactivated.
        /// </summary>
        protected override void OnDeactivated() {
            diagnosticActionItem.Active[ControllerActiveKey] = false;
            // Once the frame is disposing, the relations are not switched off here; only the
            // diagnostic item is.
            if (!frameIsDisposed) {
                foreach (ViewsRelation relation in Relations) {
                    relation.Active[ControllerActiveKey] = false;
                }
            }
            base.OnDeactivated();
        }
        /// <summary>
        /// Creates the relation.
        /// </summary>
        /// <param name="master">The master view.</param>
        /// <param name="details">The details view.</param>
        /// <param name="relationCriteria">The relation criteria.</param>
        /// <param name="useCurrentObject">if set to <c>true</c> [use current object].</param>
        protected virtual ViewsRelation CreateRelation(View master, View details, string relationCriteria, bool useCurrentObject = false) {
            return new ViewsRelation(master, details, relationCriteria, useCurrentObject);
        }
        /// <summary>
        /// Adds the relation.
        /// </summary>
        /// <param name="master">The master view.</param>
        /// <param name="details">The details view.</param>
        /// <param name="relationCriteria">The relation criteria.</param>
        /// <param name="useCurrentObject">if set to <c>true</c> [use current object].</param>
        /// <param name="initActive">The init active.</param>
        public ViewsRelation AddRelation(View master, View details, string relationCriteria, bool useCurrentObject = false, Dictionary<string, bool> initActive = null) {
            // With a null master or details view, nothing is created or added and the caller gets
            // null.
            if (master == null || details == null) {
                return null;
            }
            ViewsRelation relation = CreateRelation(master, details, relationCriteria, useCurrentObject);
            // Between BeginUpdate and EndUpdate, the controller key and every initActive key are
            // applied as one change, and the relation is already in Relations when EndUpdate runs.
            relation.Active.BeginUpdate();
            relation.SetController(this);
            // The controller key copies the controller's current state, so a relation added while
            // the controller is inactive starts inactive and is switched on by OnActivated.
            relation.Active[ControllerActiveKey] = Active;
            // Keys in initActive are set after the controller key, so an entry named "Controller
            // active" overrides the controller's state.
            if (initActive != null) {
                foreach (var item in initActive) {
                    relation.Active[item.Key] = item.Value;
                }
            }
            Relations.Add(relation);
            relation.Active.EndUpdate();
            return relation;
        }
        /// <summary>
        /// Releases the resources used by the controller and disposes its relations.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The loop runs over a copy, so disposing a relation can change Relations without
                // breaking the loop.
                foreach (ViewsRelation relation in Relations.ToArray()) {
                    relation.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public ChoiceActionItem DiagnosticActionItem {
            get { return diagnosticActionItem; }
        }

        public string GetDiagnosticInfoObjectString() {
            return FormatXml(CreateDiagnosticInfoNode());
        }

        public XmlNode CreateDiagnosticInfoNode() {
            XmlDocument xmlDocument = new XmlDocument();
            XmlNode diagnosticInfoNode = xmlDocument.CreateNode(XmlNodeType.Element, "ViewsRelations", "");
            foreach (ViewsRelation relation in Relations) {
                XmlNode relationNode = xmlDocument.CreateNode(XmlNodeType.Element, "Relation", "");
                XmlAttribute masterView = xmlDocument.CreateAttribute("MasterView");
                // A missing view or criteria is written as an empty attribute, so every Relation
                // element always has all four attributes.
                masterView.Value = relation.MasterView == null ? "" : relation.MasterView.Id;
                relationNode.Attributes.Append(masterView);
                XmlAttribute detailsView = xmlDocument.CreateAttribute("DetailsView");
                detailsView.Value = relation.DetailsView == null ? "" : relation.DetailsView.Id;
                relationNode.Attributes.Append(detailsView);
                XmlAttribute criteria = xmlDocument.CreateAttribute("Criteria");
                criteria.Value = relation.RelationCriteria == null ? "" : relation.RelationCriteria.ToString();
                relationNode.Attributes.Append(criteria);
                XmlAttribute useCurrent = xmlDocument.CreateAttribute("UseCurrentObject");
                useCurrent.Value = relation.UseCurrentObject.ToString();
                relationNode.Attributes.Append(useCurrent);
                diagnosticInfoNode.AppendChild(relationNode);
            }
            return diagnosticInfoNode;
        }
        /// <summary>
        /// Writes the node with indentation and returns the text; the writers are closed before the
        /// builder is read.
        /// </summary>
        string FormatXml(XmlNode xmlNode) {
            StringBuilder sb = new StringBuilder();
            using (StringWriter stringWriter = new StringWriter(sb)) {
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(stringWriter)) {
                    xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                    xmlNode.WriteTo(xmlTextWriter);
                }
            }
            return sb.ToString();
        }
    }
}
