/*
 * Shows a categories dock panel next to a list view and filters that list by the category picked
 * in the panel. The controller runs only when the list's business class has at least one model
 * category. On activation it subscribes to three events of the window's docking controller. These
 * events add the panel description, capture the panel's frame and hand it the categories, and
 * build the panel's view. Each time the panel frame gets a new view, a Win views relation is
 * rebuilt from that view to this list view using the current category's criteria and delay. The
 * relation's Active flag follows the panel's own Active state.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.XtraBars.Docking;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.Model;
using Fentania.DockPanels;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win;
using Fentania.Win;
using DevExpress.ExpressApp.Actions;

namespace Fentania.BC.Win {
    public class CategoriesDockPanelViewController : ViewController<ListView> {
        /// <summary>
        /// This fixed Guid identifies the categories panel; every docking event handler compares
        /// against it and ignores events for other panels.
        /// </summary>
        public static readonly Guid DockPanelGuid = Guid.Parse("{4633310E-E565-4A7C-BC80-1EBF66C1ED8F}");
        private const string CategoriesExistKey = "Categories exist";
        private const string CategoriesImageName = "Categories";
        private const string DockPanelActiveKey = "DockPanelActive";
        private ChangeCategoryController categoryChangeController;
        private ViewsRelationsController relationsController;
        private WinViewsRelation relation;
        private DockPanelItem dockPanelItem;
        private FentaniaDockingWinWindowController dockingController;

        /// <summary>
        /// The controller deactivates under the "Categories exist" key when the list's class has no
        /// categories, so no panel is offered for such lists.
        /// </summary>
        protected override void OnViewChanged() {
            base.OnViewChanged();
            if(View != null) {
                Active[CategoriesExistKey] = ModelCategories.Count > 0;
            }
        }

        /// <summary>
        /// Finds the business model class for the view's object type and reads its Categories list
        /// through the IModelClassCategories extension.
        /// </summary>
        protected IModelCategories ModelCategories {
            get { return ((IModelClassCategories)Application.Model.BOModel.GetClass(View.ObjectTypeInfo.Type)).Categories; }
        }

        /// <summary>
        /// The docking controller can be missing from the frame, and then no panel events are
        /// wired. The relations controller is cached because CreateRelation uses it.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            dockingController = Frame.GetController<FentaniaDockingWinWindowController>();
            if(dockingController != null) {
                dockingController.AddCustomDockPanels += controller_AddCustomDockPanels;
                dockingController.DockPanelFrameCreated += controller_DockPanelFrameCreated;
                dockingController.CustomCreateView += controller_CustomCreateView;
            }
            relationsController = Frame.GetController<ViewsRelationsController>();
        }

        /// <summary>
        /// Handlers come off the panel item before the relation is disposed and the docking events
        /// are detached. This keeps a panel that outlives this view from calling back into the
        /// controller.
        /// </summary>
        protected override void OnDeactivated() {
            if(dockPanelItem != null) {
                dockPanelItem.Active.ResultValueChanged -= Active_ResultValueChanged;
                if(dockPanelItem.Frame != null) {
                    dockPanelItem.Frame.ViewChanged -= Frame_ViewChanged;
                }
                dockPanelItem = null;
            }
            DisposeRelation();
            if(dockingController != null) {
                dockingController.AddCustomDockPanels -= controller_AddCustomDockPanels;
                dockingController.DockPanelFrameCreated -= controller_DockPanelFrameCreated;
                dockingController.CustomCreateView -= controller_CustomCreateView;
                dockingController = null;
            }
            base.OnDeactivated();
        }

        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            UpdateRelation();
        }

        /// <summary>
        /// The panel's view is replaced only when the frame-created handler has found a
        /// ChangeCategoryController. Otherwise the docking controller's default view stays.
        /// </summary>
        private void controller_CustomCreateView(object sender, CustomCreateViewEventArgs e) {
            if(e.DockPanelItem.Model.Guid == DockPanelGuid && categoryChangeController != null) {
                e.View = categoryChangeController.CreateCurrentCategoryListView();
            }
        }

        /// <summary>
        /// Remembers the panel item and tracks its Active state. It then gives the panel's
        /// ChangeCategoryController the categories of this list's class.
        /// </summary>
        private void controller_DockPanelFrameCreated(object sender, DockPanelItemEventArgs e) {
            if(e.DockPanelItem.Model.Guid != DockPanelGuid) {
                return;
            }
            dockPanelItem = e.DockPanelItem;
            dockPanelItem.Active.ResultValueChanged += Active_ResultValueChanged;
            categoryChangeController = dockPanelItem.Frame.GetController<ChangeCategoryController>();
            if(categoryChangeController == null) {
                // With no ChangeCategoryController, ViewChanged is not subscribed, so no relation
                // is ever created for this panel.
                return;
            }
            categoryChangeController.ModelCategories = ModelCategories;
            dockPanelItem.Frame.ViewChanged += Frame_ViewChanged;
        }

        private void Frame_ViewChanged(object sender, ViewChangedEventArgs e) {
            CreateRelation();
        }

        /// <summary>
        /// Setting the field to null after disposal lets UpdateRelation and CreateRelation tell
        /// that no relation exists.
        /// </summary>
        private void DisposeRelation() {
            if(relation != null) {
                relation.Dispose();
            }
            relation = null;
        }
        /// <summary>
        /// Copies the panel's Active result into the relation under "DockPanelActive". For example,
        /// when the panel goes inactive, the relation stops filtering the list.
        /// </summary>
        private void UpdateRelation() {
            if(relation == null || dockPanelItem == null) {
                return;
            }
            relation.Active[DockPanelActiveKey] = (bool)dockPanelItem.Active;
        }

        private void CreateRelation() {
            // Wrapping the rebuild in Begin/EndUpdateCriteria batches the criteria changes from
            // removing the old relation and adding the new one. The finally block ends the batch
            // on the early return too.
            View.CollectionSource.BeginUpdateCriteria();
            try {
                DisposeRelation();
                // When the panel frame has no view, the old relation is removed and no new one is
                // made, so the list is left unfiltered.
                if(categoryChangeController.Frame.View == null) {
                    return;
                }
                // The panel's view is the source of the relation and this list view the target.
                // The current category's RelationCriteria decides which list rows match the
                // selection.
                relation = (WinViewsRelation)relationsController.AddRelation(dockPanelItem.Frame.View, View,
                    ModelCategories.CurrentCategory.RelationCriteria, false, null);

                // After the delay is copied from the current category, UpdateRelation syncs the
                // relation's Active flag with the panel's current state.
                relation.Delay = ModelCategories.CurrentCategory.Delay;
                UpdateRelation();
            }
            finally {
                View.CollectionSource.EndUpdateCriteria();
            }
        }

        /// <summary>
        /// Describes the panel to the docking controller: docked left, visible, localized caption,
        /// the "Categories" image, and toolbar visibility taken from the model categories.
        /// </summary>
        private void controller_AddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e) {
            List<IModelDockPanel> dockPanels = e.Panels;
            var panel = new CustomDockPanelInfoWin {
                Caption = CaptionHelper.GetLocalizedText("Captions", "CategoriesDockPanel"),
                DockingStyle = DevExpress.XtraBars.Docking.DockingStyle.Left,
                DockVisibility = DevExpress.XtraBars.Docking.DockVisibility.Visible,
                Guid = DockPanelGuid,
                ImageName = CategoriesImageName,
                ActionsToolbarVisibility = ModelCategories.ActionsToolbarVisibility
            };
            dockPanels.Add(panel);
        }
        /// <summary>
        /// Forwards to the docking controller, so it works only while this controller is activated
        /// and found a docking controller.
        /// </summary>
        public void SetPanelVisibility(bool @checked) {
            dockingController.SetPanelVisibility(DockPanelGuid, @checked);
        }
    }
}
