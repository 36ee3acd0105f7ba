/*
 * Shows a read-only "Schema" detail view in a dock panel and keeps it showing the current docflow
 * document. The docking controller's CustomCreateView event builds the view for the panel whose
 * model GUID matches DockPanelGuid. DockPanelFrameCreated stores that panel and listens to its
 * frame's view changes. Each view change links this controller's view (master) to the panel's view
 * (details) with a new ViewsRelation. When the relation's context changes, the panel's current
 * object is reset to the master's current object. The panel's own view turns off the view
 * navigation controller while it is shown.
 */
namespace Fentania.Docflow.Controllers {
    using System;
    using System.Linq;
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Utils;

    using Fentania.DockPanels;

    public class DocumentSchemaDockPanelViewController : ViewController {
        /// <summary>
        /// Compared with the upper-cased model GUID of each dock panel. Guid.ToString gives
        /// lowercase hex, so the upper-casing on the other side is needed for a match.
        /// </summary>
        public const string DockPanelGuid = "8CDCCB70-F0F7-4EAF-97C0-6EA2C7A742C9";
        /// <summary>
        /// Model id of the detail view shown in the panel. It is also used to recognize that view
        /// when this controller runs in the panel's frame.
        /// </summary>
        private const String DockPanelViewId = "Fentania.Docflow.IDocflowSupport_DetailView_Collections";

        private ViewsRelationsController RelationsController {get { return Frame.GetController<ViewsRelationsController>();}}
        private FentaniaDockingWindowController DockingWindowController { get { return Frame.GetController<FentaniaDockingWindowController>(); } }
        private DevExpress.ExpressApp.SystemModule.ViewNavigationController ViewNavigationController { get { return Frame.GetController<DevExpress.ExpressApp.SystemModule.ViewNavigationController>(); } }

        /// <summary>
        /// The matching panel and the relation that is currently live. Both are set by event
        /// handlers and read again in OnDeactivated to detach handlers.
        /// </summary>
        DockPanelItem _dockPanelItem;
        ViewsRelation _viewsRelation;
        private IContainer components;

        private const String DisableKey = "DockPanelView";

        public DocumentSchemaDockPanelViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnActivated() {
            base.OnActivated();

            if (DockingWindowController == null) {
                return;
            }

            DockingWindowController.AddCustomDockPanels += DockingWindowControllerAddCustomDockPanels;
            DockingWindowController.DockPanelFrameCreated += DockingWindowControllerDockPanelFrameCreated;
            DockingWindowController.CustomCreateView += DockingWindowControllerCustomCreateView;
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            
            // When this controller runs inside the panel frame itself, navigation is switched off
            // under DisableKey. Any other view removes the key.
            if (View.Id == DockPanelViewId) {
                ViewNavigationController.Active.SetItemValue(DisableKey, false);
            } else  {
                ViewNavigationController.Active.RemoveItem(DisableKey);
            }
        }

        protected override void OnDeactivated() {
            if (DockingWindowController != null) {
                DockingWindowController.AddCustomDockPanels -= DockingWindowControllerAddCustomDockPanels;
                DockingWindowController.DockPanelFrameCreated -= DockingWindowControllerDockPanelFrameCreated;
                DockingWindowController.CustomCreateView -= DockingWindowControllerCustomCreateView;
            }

            if (_viewsRelation != null) {
                _viewsRelation.ContextChanged -= NewRelationContextChanged;
            }

            if (_dockPanelItem != null && _dockPanelItem.Frame != null) {
                _dockPanelItem.Frame.ViewChanged -= FrameViewChanged;
            }
            base.OnDeactivated();
        }

        private void DockingWindowControllerCustomCreateView(object sender, CustomCreateViewEventArgs e) {
            if (!e.DockPanelItem.Model.Guid.ToString().ToUpper().Contains(DockPanelGuid)) {
                return;
            }

            // The panel view gets its own object space, so it does not share one with the master
            // view. Its model node is found by id.
            var objectSpace = Application.CreateObjectSpace();
            var detailView = Application.CreateDetailView(objectSpace, (DevExpress.ExpressApp.Model.IModelDetailView)Application.Model.Views.FirstOrDefault(x => x.Id == DockPanelViewId), true);
            detailView.Caption = CaptionHelper.GetLocalizedText("Captions", "Schema");
            detailView.ViewEditMode = ViewEditMode.View;

            e.View = detailView;
        }

        private void DockingWindowControllerDockPanelFrameCreated(object sender, DockPanelItemEventArgs e) {
            if (!e.DockPanelItem.Model.Guid.ToString().ToUpper().Contains(DockPanelGuid)) {
                return;
            }
            _dockPanelItem = e.DockPanelItem;
            if (_dockPanelItem.Frame != null) {
                _dockPanelItem.Frame.ViewChanged += FrameViewChanged;
            }
        }


        /// <summary>
        /// The framework manages the relation and its ContextChanged events. The handlers here keep
        /// a single live relation and point the panel at the master's current object.
        /// </summary>
        private void FrameViewChanged(object sender, ViewChangedEventArgs e) {
            // A new relation is added on every view change in the panel frame; the previous one is
            // unsubscribed and disposed.
            if (_viewsRelation != null) {
                _viewsRelation.ContextChanged -= NewRelationContextChanged;
                _viewsRelation.Dispose();
            }
            ViewsRelation newRelation = RelationsController.AddRelation(View, _dockPanelItem.Frame.View, null, false, null);
            _viewsRelation = newRelation;
            newRelation.ContextChanged += NewRelationContextChanged;
        }

        /// <summary>
        /// The sender replaces the stored relation before the refresh.
        /// </summary>
        private void NewRelationContextChanged(object sender, EventArgs e) {
            _viewsRelation = (ViewsRelation)sender;
            RefreshRelation(_viewsRelation);
        }

        /// <summary>
        /// Returns without action unless it is given a relation that has a master view and a
        /// DetailView as its details. The object comes from this controller's View, the master
        /// passed to AddRelation, and is resolved in the details view's own object space.
        /// </summary>
        private void RefreshRelation(object viewsRelation) {
            var relation = viewsRelation as ViewsRelation;
            if (relation == null) {
                return;
            }

            var masterView = relation.MasterView;
            var detailesView = relation.DetailsView as DetailView;
            if (masterView == null || detailesView == null) {
                return;
            }

            detailesView.CurrentObject = detailesView.ObjectSpace.GetObject(View.CurrentObject);
            detailesView.Refresh();
        }

        /// <summary>
        /// Does nothing here. It is virtual so that a derived controller can add its own panels.
        /// </summary>
        protected virtual void DockingWindowControllerAddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.TargetObjectType = typeof(IDocflowSupport);
        }
    }
}
