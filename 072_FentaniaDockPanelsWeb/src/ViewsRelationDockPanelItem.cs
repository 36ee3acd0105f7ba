/*
 * A dock panel item whose view is linked to the main window's view through a ViewsRelation added
 * by the ViewsRelationsController. The relation is rebuilt each time the panel's frame is created
 * and starts with its DockPanelActive entry false. From then on that entry mirrors the panel
 * item's own Active result, so the relation works only while the panel is active.
 * BeginInit/EndInit also batch updates to the relation's Active list around the item's
 * initialization.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.DockPanels.Model;
using Fentania.Model;

namespace Fentania.DockPanels.Web {
    public class ViewsRelationDockPanelItem : DockPanelItemWeb {
        /// <summary>
        /// The key under which the panel's active state is copied into the relation's Active list.
        /// </summary>
        const string DockPanelActiveKey = "DockPanelActive";
        public ViewsRelationsController RelationsController { get; private set; }
        public ViewsRelation Relation { get; private set; }

        public ViewsRelationDockPanelItem(FentaniaDockingWebWindowController controller, IModelDockPanel model) : base(controller, model) {
            // The casts to IModelViewsRelation in CreateRelation rely on this check.
            if (!(model is IModelViewsRelation)) {
                throw new ArgumentException("Object must implement interface IModelViewsRelation", "model");
            }
            Active.ResultValueChanged += Active_ResultValueChanged;
            
            // The controller is taken from the hosting window's frame, not from the panel's own
            // frame.
            RelationsController = controller.Frame.GetController<ViewsRelationsController>();
        }
        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            UpdateRelation();
        }
        private void UpdateRelation() {
            // Does nothing until a relation exists; CreateRelation calls this afterwards to copy
            // the current state.
            if (Relation == null)
                return;
            Relation.Active[DockPanelActiveKey] = (bool)Active;
        }


        protected override void CreateFrame() {
            base.CreateFrame();
            // The relation needs the panel's own view, so it is created only after the base class
            // has built the frame.
            CreateRelation();
        }
        private void DisposeRelation() {
            if (Relation != null) {
                Relation.Dispose();
            }
            Relation = null;
        }

        public event EventHandler RelationCreated;
        protected void OnRelationCreated(EventArgs e) {
            if (RelationCreated != null) {
                RelationCreated(this, e);
            }
        }

        private void CreateRelation() {
            View masterView = null;
            View detailView = null;
            // For master, compare and custom relations the main window's view is the master and the
            // panel's view is the detail; for detail relations the roles are swapped.
            switch (((IModelViewsRelation)Model).RelationType) {
                case ViewsRelationTypes.MasterFromRelation:
                case ViewsRelationTypes.CompareFromRelation:
                case ViewsRelationTypes.Custom:
                    masterView = Controller.Frame.View;
                    detailView = Frame.View;
                    break;
                case ViewsRelationTypes.DetailFromRelation:
                    masterView = Frame.View;
                    detailView = Controller.Frame.View;
                    break;
            }
            ListView detailListView = detailView as ListView;
            // Criteria updates on a list-view detail are held between BeginUpdateCriteria and
            // EndUpdateCriteria while the old relation is dropped and the new one added. The
            // finally block ends the update even if adding fails.
            if (detailListView != null) {
                detailListView.CollectionSource.BeginUpdateCriteria();
            }
            try {
                DisposeRelation();
                // The boolean is true only for CompareFromRelation. The initial Active dictionary
                // keeps the new relation inactive until UpdateRelation copies the panel's state.
                Relation = RelationsController.AddRelation(masterView, detailView, ((IModelViewsRelation)Model).RelationCriteria, ((IModelViewsRelation)Model).RelationType == ViewsRelationTypes.CompareFromRelation, new Dictionary<string, bool>() { { DockPanelActiveKey, false } });
                // Handlers run before UpdateRelation, so they see the new relation while it is
                // still inactive.
                OnRelationCreated(EventArgs.Empty);
                UpdateRelation();
            } finally {
                if (detailListView != null) {
                    detailListView.CollectionSource.EndUpdateCriteria();
                }
            }
        }
        protected override void DisposeCore() {
            // Drops the relation and all RelationCreated subscribers before the base disposal.
            DisposeRelation();
            RelationsController = null;
            RelationCreated = null;
            base.DisposeCore();
        }
        public override void BeginInit() {
            // Relation Active updates open before base initialization and close after it, so
            // Active changes made during init are applied together at EndInit.
            if (Relation != null) {
                Relation.Active.BeginUpdate();
            }
            base.BeginInit();
        }
        public override void EndInit() {
            base.EndInit();
            if (Relation != null) {
                Relation.Active.EndUpdate();
            }
        }
    }
}
