/*
 * Windows side of the docking window controller: it follows the frame template, takes the
 * DockManager from a template implementing IDockManagerHolder, and stays active only while such a
 * manager exists. While active it listens to panel registration, unregistration and the manager's
 * Load to rebuild the dock manager choice action, one entry per tagged panel, grouped under folder
 * items by model Group, plus a trailing close-all entry. Layout is stored per view through
 * DockManagerModelSynchronizer: written when the template model saves and before a view changes,
 * applied on activation and after a view changes. Template changes detach handlers and clear
 * panels before the manager reference is dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraBars.Docking;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win.Templates;
using Fentania.DockPanels.Win.Model;
using Fentania.Model;

namespace Fentania.DockPanels.Win {
    public partial class FentaniaDockingWinWindowController : FentaniaDockingWindowController {

        /// <summary>
        /// Active entry forced false when the window is assigned and set true only once the
        /// template supplies a dock manager.
        /// </summary>
        const string Key2 = "DockManager is null";
        /// <summary>
        /// Customization node id used when the frame has no view.
        /// </summary>
        const string ViewIsNullId = "View is null";

        protected override void OnWindowChanging(Window window) {
            // Batching Active changes applies the deactivated state once at EndUpdate; template
            // handlers are subscribed here so every later template swap is tracked.
            Active.BeginUpdate();
            try {
                base.OnWindowChanging(window);

                Frame.TemplateChanging += Frame_TemplateChanging;
                Frame.TemplateChanged += Frame_TemplateChanged;
            
                Active.SetItemValue(Key2, false);
            }
            finally {
                Active.EndUpdate();
            }
        }

        void Frame_TemplateModelSaving(object sender, CancelEventArgs e) {
            // Without a dock manager there is no layout to write.
            if(DockManager == null) return;

            SaveTemplateModel();
        }

        protected IModelTemplateDockPanelsCustomization GetDockPanelsCustomization() {
            // The template customization model must be IModelTemplateWinDockPanels or the cast
            // throws; the node is keyed by view Id and created on first use, e.g. a frame without
            // a view uses "View is null".
            IModelTemplateDockPanelsCustomizations modelDockPanels = ((IModelTemplateWinDockPanels)Application.GetTemplateCustomizationModel(Frame.Template)).DockPanelsCustomizations;
            return modelDockPanels[Frame.View  == null ? ViewIsNullId : Frame.View.Id] ??
                                      modelDockPanels.AddNode<IModelTemplateDockPanelsCustomization>(Frame.View == null ? ViewIsNullId:Frame.View.Id);
        }

        protected virtual void SaveTemplateModel() {
            // Writes the dock manager's current layout into this view's customization node.
            var modelSynchronizer = new DockManagerModelSynchronizer(DockManager, GetDockPanelsCustomization());
            modelSynchronizer.SynchronizeModel();
        }

        public virtual void SynchronizeWithInfo() {
            // The bar manager is forced to initialize before the stored layout is applied to the
            // dock manager.
            var barManagerHolder = Frame.Template as IBarManagerHolder;
            if(barManagerHolder != null && barManagerHolder.BarManager != null) {
                barManagerHolder.BarManager.ForceInitialize();
            }
            var modelSynchronizer = new DockManagerModelSynchronizer(DockManager, GetDockPanelsCustomization());
            modelSynchronizer.ApplyModel();
        }

        void Frame_TemplateChanging(object sender, EventArgs e) {
            // Refreshes are locked so clearing panels does not rebuild action items repeatedly;
            // handlers are removed before the manager is set to null, after which no reference
            // remains to detach them.
            LockRefreshItems();
            try {
                ClearDockManagerHandlers();
                ClearDockPanels();
                DockManager = null;
            }
            finally {
                UnlockRefreshItems();
            }
        }

        /// <summary>
        /// Detaches the controller from the dock manager and its panels.
        /// </summary>
        void ClearDockManagerHandlers() {
            if(DockManager == null) return;
            DockManager.RegisterDockPanel -= DockManager_RegisterDockPanel;
            DockManager.UnregisterDockPanel -= DockManager_UnregisterDockPanel;
            DockManager.Load -= DockManager_Load;
            foreach(var panel in DockManager.Panels) panel.VisibilityChanged -= panel_VisibilityChanged;
        }

        /// <summary>
        /// A template that docks panels supplies the dock manager; docking is supported, and the
        /// controller active, only while there is one.
        /// </summary>
        void Frame_TemplateChanged(object sender, EventArgs e) {
            var holder = Frame.Template as IDockManagerHolder;
            DockManager = holder != null ? holder.DockManager : null;
            Active.BeginUpdate();
            try {
                // Both entries follow the presence of a dock manager, so OnActivated can rely on
                // DockManager being non-null.
                Active.SetItemValue(Key1, DockManager != null);
                Active.SetItemValue(Key2, DockManager != null);
            }
            finally {
                Active.EndUpdate();
            }
        }

        void FentaniaDockingWindowController_SettingsReloaded(object sender, EventArgs e) {
            SynchronizeWithInfo();
        }
        protected override void RemoveDockPanel(object panel) {
            // The panel object must be a DevExpress DockPanel, otherwise the cast throws.
            DockManager.RemovePanel((DockPanel)panel);
        }

        void DockManager_UnregisterDockPanel(object sender, DockPanelEventArgs e) {
            // Non-forced, so this rebuild is skipped while refreshes are locked.
            RefreshActionItems(false);
        }

        void DockManager_RegisterDockPanel(object sender, DockPanelEventArgs e) {
            RefreshActionItems(false);
        }

        public void SetImageForItem(string imageName, ChoiceActionItem item, IModelDockPanel panelNode) {
            // An explicit image name wins over the model's; with neither, the item keeps its
            // current image.
            if(imageName != null) {
                item.ImageName = imageName;
            } else if(panelNode != null) {
                item.ImageName = panelNode.ImageName;
            }
        }

        public void SetImageAndItemForGroup(string imageName, ChoiceActionItem item, IModelDockPanel panelNode, ChoiceActionItem element) {
            // The item is added to the group in every case; only the image source differs,
            // explicit name first, then the model.
            if(imageName != null) {
                item.ImageName = imageName;
                element.Items.Add(item);
            }
            else if(panelNode != null) {
                item.ImageName = panelNode.ImageName;
                element.Items.Add(item);
            }
            else element.Items.Add(item);
        }
        public override void RefreshActionItems(bool force) {
            // The pending flag stays set when a non-forced call returns early because refreshes
            // are locked; with no dock manager the action ends up empty.
            _needRefreshItems = true;
            if(!force && _lockRefreshItems > 0) return;
            dockManagerAction.Items.Clear();
            _closeAllChoiceActionItem = null;
            if(DockManager == null) return;
            BeginUpdate();
            dockManagerAction.BeginUpdate();
            try {
                var newDockPinelGroupsDic = new Dictionary<string, ChoiceActionItem>();
                for(int i = 0; i < DockManager.Count; i++) {
                    var panel = DockManager[i];
                    // Removing before adding keeps one subscription per panel across repeated
                    // rebuilds.
                    panel.VisibilityChanged -= panel_VisibilityChanged;
                    panel.VisibilityChanged += panel_VisibilityChanged;
                    // Only panels with a Tag are listed; a string Tag serves as an image name, an
                    // IModelDockPanel Tag supplies model, group and image.
                    if(panel.Tag != null ) {
                        int k2 = 0;
                        var item = new ChoiceActionItem(panel.Text, panel);
                        var imageName = panel.Tag as string;
                        var panelNode = panel.Tag as IModelDockPanel;

                        // Panels with no model or no group go straight to the top level.
                        if(panelNode == null || String.IsNullOrEmpty(panelNode.Group)) {
                            SetImageForItem(imageName, item, panelNode);
                            dockManagerAction.Items.Add(item);
                        } else {
                            // k2 counts keys passed before a match, so it reaches Count only when
                            // the group is new; e.g. groups {A, B} and group C give k2 = 2.
                            foreach(var element in newDockPinelGroupsDic) {
                                if(element.Key == panelNode.Group) {
                                    SetImageAndItemForGroup(imageName, item, panelNode, newDockPinelGroupsDic[element.Key]);
                                    break;
                                }
                                k2++;
                            }
                            if(newDockPinelGroupsDic.Count == 0 || k2 == newDockPinelGroupsDic.Count) {
                                // A new folder item gets the "OpenFolder" image and the group's
                                // first panel as Data, so executing the folder itself shows that
                                // panel.
                                var temp = new ChoiceActionItem(panelNode.Group, panel) {ImageName = "OpenFolder" };
                                newDockPinelGroupsDic.Add(panelNode.Group, temp );

                                SetImageAndItemForGroup(imageName, item, panelNode, temp);
                                dockManagerAction.Items.Add((temp));
                                temp.Enabled.Equals(false);
                                k2 = 0;
                            }
                        }
                    }
                }
                if(dockManagerAction.Items.Count > 0) {
                    // The close-all entry is appended only when at least one panel entry exists,
                    // and starts its own group.
                    _closeAllChoiceActionItem = new ChoiceActionItem{
                        Caption = CaptionHelper.GetLocalizedText("Captions", "CloseAllDockPanels"),
                        BeginGroup = true,
                        ImageName = "OpenParentFolder"
                    };
                    dockManagerAction.Items.Add(_closeAllChoiceActionItem);
                }
            }
            finally {
                dockManagerAction.EndUpdate();
                EndUpdate();
                // The pending flag is cleared even if building the items throws.
                _needRefreshItems = false;
            }
        }

        void panel_VisibilityChanged(object sender, VisibilityChangedEventArgs e) {
            // Runs only when a panel leaves Visible and the close-all entry is not the selected
            // item; a panel whose text matches an item's panel text but not that item's model
            // caption, such as its own item, gets the caption back and the action is rebuilt.
            if(e.OldVisibility == DockVisibility.Visible && e.Visibility != DockVisibility.Visible) {
                var dockManagerAction = Actions["DockManager"] as SingleChoiceAction;
                if(dockManagerAction != null && dockManagerAction.SelectedItem != _closeAllChoiceActionItem) {
                    if(AllPanels.Values.Count > 0) {
                        var panel = sender as DockPanel;
                        foreach(var testPanel in AllPanels.Values) {
                            if(testPanel.DockPanel is DockPanel && panel.Text == (testPanel.DockPanel as DockPanel).Text && panel.Text != testPanel.Model.Caption) {
                                panel.Text = testPanel.Model.Caption;
                                RefreshActionItems(true);
                                return;
                            }
                        }
                    }
                }
            }
        }

        [Browsable(false)]
        public DockManager DockManager { get; private set; }

        private void ShowPanel(DockPanel panel) {
            // A hidden panel is made visible and the items rebuilt; a Visible or AutoHide panel
            // only becomes the active panel.
            if(panel.Visibility == DockVisibility.Hidden) {
                panel.Visibility = DockVisibility.Visible;
                RefreshActionItems(true);
                return;
            }
            DockManager.ActivePanel = panel;
        }

        protected override void OnDockManagerActionExecute(SingleChoiceActionExecuteEventArgs e) {
            // Panel entries and folder entries carry a DockPanel as Data; only the close-all entry
            // reaches the second branch.
            var panel = e.SelectedChoiceActionItem.Data as DockPanel;
            if (panel != null) {
                ShowPanel(panel);
            } else if (e.SelectedChoiceActionItem == _closeAllChoiceActionItem) {
                // Captions are restored to model captions first, then items rebuilt, so closing
                // does not leave altered texts in the action.
                for (var i = 0; i < DockManager.Count; i++) {
                    var testPanel = DockManager[i];
                    if (testPanel != null) {
                        foreach (var testISupportTextPanel in AllPanels.Values) {
                            if (testISupportTextPanel.DockPanel is DockPanel && testPanel.Text == (testISupportTextPanel.DockPanel as DockPanel).Text && testPanel.Text != testISupportTextPanel.Model.Caption) {
                                testPanel.Text = testISupportTextPanel.Model.Caption;
                            }
                        }
                    }
                }
                RefreshActionItems(true);
                // List view criteria updates are batched while panels close.
                if (ListView != null) ListView.CollectionSource.BeginUpdateCriteria();
                try {
                    foreach (var i in 
                        (from a in DockManager.Panels.OfType<DockPanel>() where a.Visibility == DockVisibility.Visible select a)
                        .ToArray()) {
                        i.Close();
                    }
                }
                finally {
                    if (ListView != null) ListView.CollectionSource.EndUpdateCriteria();
                }
            }
        }

        protected override void OnDeactivated() {
            // Refreshes are locked while handlers are detached and panels cleared, and unlocked
            // before base deactivation.
            LockRefreshItems();
            try {
                if(DockManager != null) {
                    DockManager.RegisterDockPanel -= DockManager_RegisterDockPanel;
                    DockManager.UnregisterDockPanel -= DockManager_UnregisterDockPanel;
                    DockManager.Load -= DockManager_Load;
                }
                Frame.TemplateModelSaving -= Frame_TemplateModelSaving;
                ClearDockPanels();

            } finally {
                UnlockRefreshItems();
            }
            base.OnDeactivated();
        }

        protected override void OnActivated() {
            base.OnActivated();
            // DockManager is non-null here because the controller is active only when a template
            // supplied one.
            DockManager.RegisterDockPanel += DockManager_RegisterDockPanel;
            DockManager.UnregisterDockPanel += DockManager_UnregisterDockPanel;
            DockManager.Load += DockManager_Load;
            Frame.TemplateModelSaving += Frame_TemplateModelSaving;
            // The stored layout is applied now only if the manager is already initialized.
            if(DockManager.IsInitialized) SynchronizeWithInfo();
        }

        protected override void LoadPanels() {
            // Panels are loaded inside one dock manager update so layout is recalculated once.
            DockManager.BeginUpdate();
            try {
                base.LoadPanels();
            }
            finally {
                DockManager.EndUpdate();
            }
        }

        void DockManager_Load(object sender, EventArgs e) {
            LoadPanels();
        }

        public override void BeginInit() {
            base.BeginInit();
            // Controller initialization brackets a dock manager update; EndInit closes it before
            // base.EndInit runs.
            DockManager.BeginUpdate();
        }

        public override void EndInit() {
            DockManager.EndUpdate();
            base.EndInit();
        }

        protected override void OnViewChanging(ViewChangingEventArgs e) {
            // The outgoing view's layout is saved before the view changes; OnViewChanged then
            // applies the incoming view's layout.
            SaveTemplateModel();
            base.OnViewChanging(e);
        }

        protected override void OnViewChanged(EventArgs e) {
            base.OnViewChanged(e);
            if(Frame.View != null) SynchronizeWithInfo();
        }

        protected override void RemoveUnusableDockPanels() {
            // Gathers every active model panel from the model, class, view and custom lists; the
            // sequence is lazy and re-enumerated for each dock panel tested.
            var allDockPanels =     ActiveModelDockPanels.OfType<IModelDockPanel>()
                                .Concat(ActiveModelClassDockPanels)
                                .Concat(ActiveModelViewDockPanels)
                                .Concat(CustomPanels.Select(a => a.Model));
            // A panel is removed only when it holds no controls, has no child panels and its ID
            // matches no model Guid; the array snapshot lets removal proceed while iterating.
            var permanentIssetDockPanels = DockManager.Panels.OfType<DockPanel>().ToArray()
                .Where(panel => panel.ControlContainer == null || panel.ControlContainer.Controls.Count == 0)
                .Where(panel => panel.Count == 0)
                .Where(panel => allDockPanels.All(modelPanel => panel.ID != modelPanel.Guid));

            foreach (var dockPanel in permanentIssetDockPanels) RemoveDockPanel(dockPanel);
        }

        public bool IsPanelVisible(Guid guid) {
            DockPanelItem panelItem;
            if(!AllPanels.TryGetValue(guid, out panelItem)) return false;
            // Unknown Guids give false; AutoHide counts as visible, only Hidden does not.
            return (panelItem.DockPanel as DockPanel).Visibility != DockVisibility.Hidden;
        }

        public void SetPanelVisibility(Guid guid, bool visible) {
            DockPanelItem panelItem;
            // Unknown Guids are ignored; showing goes through ShowPanel so a hidden panel also
            // rebuilds the action items.
            if(!AllPanels.TryGetValue(guid, out panelItem)) return;
            if(visible) ShowPanel(panelItem.DockPanel as DockPanel);
            else (panelItem.DockPanel as DockPanel).Visibility = DockVisibility.Hidden;
        }

        protected override void Dispose(bool disposing) {
            // Detaches the template handlers subscribed in OnWindowChanging.
            if(Frame != null) {
                Frame.TemplateChanging -= Frame_TemplateChanging;
                Frame.TemplateChanged -= Frame_TemplateChanged;
            }
            base.Dispose(disposing);
        }

        protected override DockPanelItem CreateDockPanelItem(IModelDockPanel panelNode) {
            // A null node throws; nodes implementing IModelViewsRelation get a
            // ViewsRelationDockPanelItem, all others a DockPanelItemWin.
            Guard.ArgumentNotNull(panelNode, "panelNode");

            if (!(panelNode is IModelViewsRelation)) return new DockPanelItemWin(this, panelNode);

            return new ViewsRelationDockPanelItem(this, panelNode);
        }
    }
}
