/*
 * Hosts a mass-edit detail view in a dock panel beside a list view. It connects that view to the
 * list's selection through a Win views relation. On activation it subscribes to the docking
 * controller's panel events and to the inherited field-select-mode choice action. When the panel
 * asks for its view, a dynamic object is built from the selected objects and shown in a detail
 * view. Each dynamic property's change marks the detail view's object space as modified. Whenever
 * the panel frame gets a view, a relation from the list to the panel is rebuilt. Its context
 * changes and activations are routed to the inherited RefreshRelation instead of the relation's
 * default handling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using Fentania.BC.DynamicProperties;
using Fentania.DockPanels;
using Fentania.DockPanels.Win;
using Fentania.DockPanels.Model;
using Fentania.Win;
using ListView = DevExpress.ExpressApp.ListView;
using Fentania.BC.Model;
using System.ComponentModel;

namespace Fentania.BC.Win {
    public class DockPanelDynamicObjectWinController : BulkEditDockPanelViewController {
        private WinViewsRelation _relation;
        private DockPanelItem _dockPanelItem;
        private FentaniaDockingWinWindowController _dockingController;

        /// <summary>
        /// The choice action is subscribed unconditionally, while docking events are wired only
        /// when the window has a docking controller.
        /// </summary>
        protected override void OnActivated() {
            base.OnActivated();
            _dockingController = Frame.GetController<FentaniaDockingWinWindowController>();
            if(_dockingController != null) {
                _dockingController.AddCustomDockPanels += controller_AddCustomDockPanels;
                _dockingController.DockPanelFrameCreated += controller_DockPanelFrameCreated;
                _dockingController.CustomCreateView += controller_CustomCreateView;
            }
            ChoiceFieldsSelectModeAction.SelectedItemChanged += ChoiceFieldsSelectModeAction_SelectedItemChanged;
        }

        /// <summary>
        /// Handlers are detached from the relation before DisposeRelation clears the field, since
        /// afterwards there is no reference to detach from. Dynamic property handlers are removed
        /// so the current dynamic object stops writing to the object space.
        /// </summary>
        protected override void OnDeactivated() {
            if(_dockPanelItem != null) {
                _dockPanelItem.Active.ResultValueChanged -= Active_ResultValueChanged;
                if(_dockPanelItem.Frame != null) {
                    _dockPanelItem.Frame.ViewChanged -= Frame_ViewChanged;
                }
                _dockPanelItem = null;
            }
            if(_dockingController != null) {
                _dockingController.AddCustomDockPanels -= controller_AddCustomDockPanels;
                _dockingController.DockPanelFrameCreated -= controller_DockPanelFrameCreated;
                _dockingController.CustomCreateView -= controller_CustomCreateView;
                _dockingController = null;
            }
            if(_relation != null) {
                _relation.ContextChanging -= relation_ContextChanging;
                _relation.Active.Changed -= Active_Changed;
            }
            DisposeRelation();
            if(DynamicObjectBySelected != null) {
                foreach(KeyValuePair<string, IDynamicProperty> item in DynamicObjectBySelected.DPObject.DpoProperties) {
                    item.Value.PropertyChanged -= Value_PropertyChanged;
                }
            }
            if(ChoiceFieldsSelectModeAction != null) {
                ChoiceFieldsSelectModeAction.SelectedItemChanged -= ChoiceFieldsSelectModeAction_SelectedItemChanged;
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// The model is written and the panel refreshed only when the selected mode differs from
        /// the view model's FieldsSelectMode. Choosing the current mode again does nothing.
        /// </summary>
        private void ChoiceFieldsSelectModeAction_SelectedItemChanged(object sender, EventArgs e) {
            if(ChoiceFieldsSelectModeAction.SelectedItem == null) {
                return;
            }
            if((FieldsSelectMode)ChoiceFieldsSelectModeAction.SelectedItem.Data != ((IModelListViewBulkEdit)View.Model).FieldsSelectMode) {
                View.Model.SetValue("FieldsSelectMode", (FieldsSelectMode)ChoiceFieldsSelectModeAction.SelectedItem.Data);
                // Refresh
                RefreshRelation(_relation, true);
                DockPanelDetailView.Refresh();
            }
        }

        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            UpdateRelation();
        }

        /// <summary>
        /// For this panel only, builds a dynamic object from the list's current selection and shows
        /// it in a detail view. The detail view is created in DetailViewObjectSpace, and the
        /// dynamic object is built with the object space just created.
        /// </summary>
        private void controller_CustomCreateView(object sender, CustomCreateViewEventArgs e) {
            if(e.DockPanelItem.Model.Guid == DockPanelGuid) {
                var os = CreateObjectSpaceForDetailViewDockPanel();
                CreateDynamicObject(View.SelectedObjects, os);
                DockPanelDetailView = Application.CreateDetailView(DetailViewObjectSpace, DynamicObjectBySelected, true);
                DockPanelDetailView.Caption = CaptionHelper.GetLocalizedText("Captions", "MassEdit");
                e.View = DockPanelDetailView;
            }
        }
        /// <summary>
        /// Handlers move from the previous dynamic object's properties to the new one's. Without
        /// this, the old properties would keep firing, and a rebuild could attach a second handler.
        /// </summary>
        protected override void CreateDynamicObject(IList selectedObject, IObjectSpace os) {
            // unregister the DynamicProperyObject property's handler
            if(DynamicObjectBySelected != null && DynamicObjectBySelected.DPObject != null) {
                foreach(KeyValuePair<string, IDynamicProperty> item in DynamicObjectBySelected.DPObject.DpoProperties) {
                    item.Value.PropertyChanged -= Value_PropertyChanged;
                }
            }
            base.CreateDynamicObject(selectedObject, os);
            // register the DynamicProperyObject property's handler
            if(DynamicObjectBySelected != null && DynamicObjectBySelected.DPObject != null) {
                foreach(KeyValuePair<string, IDynamicProperty> item in DynamicObjectBySelected.DPObject.DpoProperties) {
                    item.Value.PropertyChanged += Value_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Calls the non-public SetIsModified(true) of BaseObjectSpace through reflection on the
        /// detail view's object space. Editing any dynamic property then flags that space as
        /// modified.
        /// </summary>
        private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            typeof(BaseObjectSpace).GetMethod("SetIsModified", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(DockPanelDetailView.ObjectSpace, new object[] { true });
        }
        /// <summary>
        /// Only this panel's frame is tracked. Each later view change in that frame rebuilds the
        /// relation.
        /// </summary>
        private void controller_DockPanelFrameCreated(object sender, DockPanelItemEventArgs e) {
            if(e.DockPanelItem.Model.Guid != DockPanelGuid) {
                return;
            }
            _dockPanelItem = e.DockPanelItem;
            _dockPanelItem.Active.ResultValueChanged += Active_ResultValueChanged;
            _dockPanelItem.Frame.ViewChanged += Frame_ViewChanged;
        }
        private void Frame_ViewChanged(object sender, ViewChangedEventArgs e) {
            CreateRelation();
        }

        private void DisposeRelation() {
            if(_relation != null) {
                _relation.Dispose();
            }
            _relation = null;
        }
        private void UpdateRelation() {
            if(_relation == null || _dockPanelItem == null) {
                return;
            }
            _relation.Active["DockPanelActive"] = (bool)_dockPanelItem.Active;
        }

        /// <summary>
        /// Here the list view is the source and the panel's view the target, with no criteria. The
        /// delay comes from the list view's BulkEditDelay model setting and stays at the relation's
        /// default when the view node is not found.
        /// </summary>
        private void CreateRelation() {
            DisposeRelation();
            _relation = (WinViewsRelation)RelationsController.AddRelation(View, _dockPanelItem.Frame.View, null, false, null);
            IModelNode node = Application.Model.Views.GetNode((View.Id));
            if(node != null) {
                _relation.Delay = ((IModelListViewBulkEdit)node).BulkEditDelay;
            }
            _relation.ContextChanging += relation_ContextChanging;
            _relation.Active.Changed += Active_Changed;
        }

        /// <summary>
        /// Refreshes only when the relation's Active list turns true, so reactivating the panel
        /// brings the edit view up to date with the selection.
        /// </summary>
        private void Active_Changed(object sender, EventArgs e) {
            var list = sender as BoolList;
            if(list != null && list.ResultValue) {
                RefreshRelation(_relation, true);
            }
        }
        /// <summary>
        /// Setting Handled stops the relation's own context handling; RefreshRelation with false
        /// updates the panel instead.
        /// </summary>
        private void relation_ContextChanging(object sender, HandledEventArgs e) {
            RefreshRelation(sender, false);
            e.Handled = true;
        }

        /// <summary>
        /// Adds a left-docked, visible panel captioned with the localized "MassEdit" text, keyed by
        /// the inherited DockPanelGuid.
        /// </summary>
        private void controller_AddCustomDockPanels(object sender, AddCustomDockPanelsEventArgs e) {
            List<IModelDockPanel> dockPanels = e.Panels;
            var panel = new CustomDockPanelInfoWin {
                Caption = CaptionHelper.GetLocalizedText("Captions", "MassEdit"),
                DockingStyle = DevExpress.XtraBars.Docking.DockingStyle.Left,
                DockVisibility = DevExpress.XtraBars.Docking.DockVisibility.Visible,
                Guid = DockPanelGuid
            };
            dockPanels.Add(panel);
        }
    }
}
