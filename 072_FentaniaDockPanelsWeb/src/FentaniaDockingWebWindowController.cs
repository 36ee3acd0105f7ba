/*
 * A web window controller that binds dock panels to the ASPxDockManager supplied by the frame's
 * template and fills the dock manager action with a menu of those panels. When the window is set
 * it subscribes to template changes. On each new template it takes the manager from an
 * IDockManagerHolder, names it on the client if no name is set, and deactivates itself unless both
 * the holder and the manager exist. Once the view's controls exist, panels are loaded and their
 * controls created between BeginInit and EndInit; showing or closing a panel sets its client Init
 * script and updates the panel model's Visible flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Web.ASPxDocking;
using Fentania.DockPanels.Model;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Utils;
using DevExpress.Web.ASPxClasses;

namespace Fentania.DockPanels.Web {
    public class FentaniaDockingWebWindowController : FentaniaDockingWindowController {
        /// <summary>
        /// Active-list key that is false whenever the current template yields no dock manager; it
        /// is set in Frame_TemplateChanged.
        /// </summary>
        protected const string Key2 = "DockManager is not null";

        [System.ComponentModel.Browsable(false)]
        public ASPxDockManager DockManager { get; private set; }
        /// <summary>
        /// Undoes the subscriptions made in OnViewChanged and OnWindowChanging, so a deactivated
        /// controller no longer reacts to view or template events.
        /// </summary>
        protected override void OnDeactivated() {
            if (Frame.View != null) {
                Frame.View.ControlsCreated -= View_ControlsCreated;
            }
            Frame.TemplateChanging -= Frame_TemplateChanging;
            Frame.TemplateChanged -= Frame_TemplateChanged;
            base.OnDeactivated();
        }
        protected override void OnViewChanged(EventArgs e) {
            base.OnViewChanged(e);
            if (Frame.View == null) return;
            // If the view's controls already exist, panels are created at once instead of waiting
            // for ControlsCreated.
            Frame.View.ControlsCreated += View_ControlsCreated;
            if (Frame.View.IsControlCreated) {
                CreateControls();
            }
        }
        protected override void OnViewChanging(ViewChangingEventArgs e) {
            base.OnViewChanging(e);
            // Unsubscribes from the outgoing view so only the current view can trigger
            // CreateControls.
            if (Frame.View != null) {
                Frame.View.ControlsCreated -= View_ControlsCreated;
            }
        }
        private void CreateControls() {
            // Loading and control creation run inside BeginInit/EndInit, and the finally block
            // makes EndInit run even if either step throws.
            BeginInit();
            try {
                LoadPanels();
                foreach (DockPanelItem panel in AllPanels.Values) {
                    panel.CreateControls();

                }
            } finally {
                EndInit();
            }
        }
    
        private void View_ControlsCreated(object sender, EventArgs e) {
            CreateControls();
        }
        protected override void OnWindowChanging(Window window) {
            // Batches the Active changes made by the base class so the controller's active state
            // is evaluated once.
            Active.BeginUpdate();
            try {
                base.OnWindowChanging(window);
                Frame.TemplateChanging += Frame_TemplateChanging;
                Frame.TemplateChanged += Frame_TemplateChanged;
            } finally {
                Active.EndUpdate();
            }
        }
    
        private void Frame_TemplateChanging(object sender, EventArgs e) {
            LockRefreshItems();
            try {
                // The outgoing template's manager is dropped while item refresh is locked, so no
                // rebuild runs against a manager that is going away.
                DockManager = null;
            } finally {
                UnlockRefreshItems();
            }
        }
        private void Frame_TemplateChanged(object sender, EventArgs e) {
            LockRefreshItems();
            Active.BeginUpdate();
            try {
                IDockManagerHolder dockManagerHolder = Frame.Template as IDockManagerHolder;
                if (dockManagerHolder != null) {
                    DockManager = dockManagerHolder.DockManager;
                }
                if (DockManager != null && string.IsNullOrWhiteSpace(DockManager.ClientInstanceName)) {
                    // For example, a controller whose GetHashCode returns 1234 gives
                    // "dockManager_1234"; a name that is already set is kept.
                    DockManager.ClientInstanceName = string.Format("dockManager_{0}", GetHashCode());
                }
                // With no template the Active entries keep their previous values.
                if (Frame.Template != null) {
                    Active["Docking supported"] = dockManagerHolder != null;
                    Active[Key2] = DockManager != null;
                }
            } finally {
                Active.EndUpdate();
                UnlockRefreshItems();
            }
        }
        /// <summary>
        /// An explicit image name (the panel's ImageName attribute) takes priority over the model's
        /// image; when both are null the item's image is left unchanged.
        /// </summary>
        public void SetImageForItem(string imageName, ChoiceActionItem item, IModelDockPanel panelNode) {
            if (imageName != null)
                item.ImageName = imageName;
            else if (panelNode != null)
                item.ImageName = panelNode.ImageName;
        }
        /// <summary>
        /// Uses the same image rule as SetImageForItem, and in both branches adds the item under
        /// the group item element.
        /// </summary>
        public void SetImageAndItemForGroup(string imageName, ChoiceActionItem item, IModelDockPanel panelNode, ChoiceActionItem element) {
            if (imageName != null) {
                item.ImageName = imageName;
                element.Items.Add(item);
            } else {
                if (panelNode != null) 
                    item.ImageName = panelNode.ImageName;
                element.Items.Add(item);
            }
        }
        /// <summary>
        /// While refresh is locked and force is false, this only marks a pending refresh
        /// (_needRefreshItems stays true). Otherwise it clears the items and the cached items, and
        /// with no dock manager it leaves the menu empty with the flag still set.
        /// </summary>
        public override void RefreshActionItems(bool force) {
            _needRefreshItems = true;
            if (!force && _lockRefreshItems > 0) return;
            dockManagerAction.Items.Clear();
            _showAllChoiceActionItem = null;
            _closeAllChoiceActionItem = null;
            if (DockManager == null) return;
            this.BeginUpdate();
            dockManagerAction.BeginUpdate();
            try {
                Dictionary<String, ChoiceActionItem> elements = new Dictionary<String, ChoiceActionItem>();
                Dictionary<Guid, DockPanelItem>.ValueCollection panels = AllPanels.Values;
                // Menu order follows DockManager.Panels, and only panels that match a loaded
                // DockPanelItem get an entry.
                foreach (ASPxDockPanel panel in DockManager.Panels) {
                    DockPanelItem dockPanel = panels.FirstOrDefault(a => a.DockPanel == panel);
                    if (dockPanel != null) {
                        int countIndex = 0;
                        ChoiceActionItem item = new ChoiceActionItem(panel.HeaderText, dockPanel);
                        String imageName = panel.Attributes["ImageName"];
                        IModelDockPanel panelNode = dockPanel.Model;
                        // Panels with no model or no group go at the top level of the menu.
                        if (panelNode == null || string.IsNullOrEmpty(panelNode.Group)) {
                            SetImageForItem(imageName, item, panelNode);
                            dockManagerAction.Items.Add(item);
                        } else {
                            // countIndex counts the groups scanned without a match. If it reaches
                            // elements.Count, no group of that name exists yet. For example, with
                            // groups A and B and a panel in group C, countIndex becomes 2, which
                            // equals Count, so a new group C is made. A match breaks out early
                            // with countIndex below Count.
                            foreach (var dic in elements) {
                                if(dic.Key == panelNode.Group) {
                                    SetImageAndItemForGroup(imageName, item, panelNode, elements[dic.Key]);
                                    break;
                                } else {
                                    countIndex++;
                                }
                            }
                            if (elements.Count == 0 || (countIndex == elements.Count)) {
                                // The group item's Data is the first ASPxDockPanel of that group;
                                // OnDockManagerActionExecute shows that panel when the group item
                                // is chosen.
                                ChoiceActionItem element = new ChoiceActionItem(panelNode.Group,panel);
                                element.ImageName = "OpenFolder";
                                elements.Add(panelNode.Group, element);
                                SetImageAndItemForGroup(imageName, item, panelNode, element);
                                dockManagerAction.Items.Add(element);
                                countIndex = 0;
                            }
                        }
                    }
                }
                // The close-all entry is appended, starting a new group, only when at least one
                // panel or group entry exists.
                if (dockManagerAction.Items.Count > 0) {
                    _closeAllChoiceActionItem = new ChoiceActionItem() { Caption = CaptionHelper.GetLocalizedText("Captions", "CloseAllDockPanels"), BeginGroup = true, ImageName = "OpenParentFolder" };
                    dockManagerAction.Items.Add(_closeAllChoiceActionItem);
                }
            } finally {
                dockManagerAction.EndUpdate();
                this.EndUpdate();
                _needRefreshItems = false;
            }
        }
        protected override DockPanelItem CreateDockPanelItem(IModelDockPanel panelNode) {
            if (panelNode == null) {
                throw new ArgumentNullException("panelNode");
            }
            if (!(panelNode is Fentania.Model.IModelViewsRelation)) {
                return new DockPanelItemWeb(this, panelNode);
            }
            return new ViewsRelationDockPanelItem(this, panelNode);
        }
        protected override void RemoveUnusableDockPanels() {
            WebApplication.Instance.GetRequestedWindow().RegisterClientScript("ResetASPxClientDockPanelBag", "if (ASPxClientDockPanelBag) ASPxClientDockPanelBag.instance = null;");
        }
        protected override void RemoveDockPanel(object panel) {
            // The panel must be an ASPxDockPanel or the cast throws; it leaves the control tree
            // before the base class handles it.
            DockManager.RemovePanel((ASPxDockPanel)panel);
            base.RemoveDockPanel(panel);
        }
        protected override void OnDockManagerActionExecute(SingleChoiceActionExecuteEventArgs e) {
            if (e.SelectedChoiceActionItem == null) {
                return;
            }
            // Close-all hides every loaded panel on the client and clears each model's Visible
            // flag; the Cast throws if any item is not a DockPanelItemWeb.
            if (e.SelectedChoiceActionItem == _closeAllChoiceActionItem) {
                foreach (DockPanelItemWeb panel in AllPanels.Values.Cast<DockPanelItemWeb>()) {
                    ClosePanelOnClient(panel.DockPanel);
                    panel.Model.Visible = false;
                }
            } else {
                // A group item carries an ASPxDockPanel; it is only shown, and no model is
                // changed.
                if(e.SelectedChoiceActionItem.Data is ASPxDockPanel) {
                    ShowPanelOnClient((ASPxDockPanel)(e.SelectedChoiceActionItem.Data));
                    return;
                }
                DockPanelItemWeb item = (DockPanelItemWeb)(e.SelectedChoiceActionItem.Data);
                ShowPanelOnClient(item.DockPanel);
                item.Model.Visible = true;
            }
        }
        public static void ClosePanelOnClient(ASPxDockPanel panel) {
            // Replaces any earlier Init handler, so whichever of ClosePanelOnClient and
            // ShowPanelOnClient ran last decides the panel's state when the client Init runs.
            panel.ClientSideEvents.Init = "function (s,e) {{ s.SetVisible(false); }}";
        }
        public static void ShowPanelOnClient(ASPxDockPanel panel) {
            panel.ClientSideEvents.Init = "function(s,e){s.Show();}";
        }
    }
}
