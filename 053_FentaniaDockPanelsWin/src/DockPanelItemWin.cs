/*
 * Binds one dock panel model node to a DevExpress DockPanel in the controller's DockManager and
 * hosts the item's frame template inside that panel. CreateDockPanel reuses a panel whose ID
 * equals the model Guid or builds a new one. EndInit creates the panel if it is absent and
 * subscribes to its visibility, text and container visibility events, which BeginInit and
 * BreakLinksToControl detach again. Those events drive UpdateUserVisibility, which keeps the
 * item's "UserVisibility" Active entry in line with whether the panel is on screen, and copy
 * caption changes to the controller's dock manager action items.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.XtraBars.Docking;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Win.Model;
using Fentania.DockPanels.Win.Utils;

namespace Fentania.DockPanels.Win {
    public class DockPanelItemWin : DockPanelItem {
        /// <summary>
        /// Active entry that UpdateUserVisibility recomputes from the panel's actual on-screen
        /// state.
        /// </summary>
        private const string UserVisibilityKey = "UserVisibility";

        /// <summary>
        /// Null when the base panel is not a DevExpress DockPanel, which is why most callers below
        /// test it before use.
        /// </summary>
        public new DockPanel DockPanel {
            get { return base.DockPanel as DockPanel; }
        }
        public DockPanelItemWin(FentaniaDockingWinWindowController controller, IModelDockPanel model)
            : base(controller, model) {
        }
        protected override void OnActivated() {
            base.OnActivated();
            CreateControls();
        }
        public new FentaniaDockingWinWindowController Controller {
            get { return (FentaniaDockingWinWindowController)base.Controller; }
        }
        public new IModelDockPanelWin Model {
            get { return (IModelDockPanelWin)base.Model; }
        }

        void UpdateUserVisibility() {
            // True only outside controller initialization and while the panel exists and is not
            // being disposed, and then when it is Visible, or AutoHide with its container
            // currently shown.
            Active[UserVisibilityKey] =
                !Controller.IsInitializing &&
                DockPanel != null && !ZIndexControlHelper.IsDisposing(DockPanel) &&
                (DockPanel.Visibility == DockVisibility.Visible ||
                 (DockPanel.Visibility == DockVisibility.AutoHide && DockPanel.ControlContainer.Visible));
        }

        protected override object CreateDockPanel() {
            // A panel already in the dock manager with this ID is reused, so one model node never
            // yields two panels.
            var dockPanel = Controller.DockManager.Panels.OfType<DockPanel>().FirstOrDefault(a => a.ID == Model.Guid);
            if(dockPanel == null) {
                // A new panel never starts as Fill or AutoHide: Fill becomes Right and AutoHide
                // becomes Hidden, so a model with Fill/AutoHide yields a Right-docked, hidden
                // panel.
                var dockingStyle = Model.DockingStyle == DockingStyle.Fill ? DockingStyle.Right : Model.DockingStyle;
                var visibility = Model.DockVisibility == DockVisibility.AutoHide ? DockVisibility.Hidden : Model.DockVisibility;
                // The name is "dp_" followed by the Guid with its dashes removed.
                var name = string.Format("dp_{0}", Model.Guid.ToString().Replace("-", ""));

                // With an initialized manager, AddPanel is wrapped in BeginUpdate/EndUpdate so all
                // properties are set before one layout update; otherwise the panel and its
                // container are built by hand and added to the hidden panels.
                if(Controller.DockManager.IsInitialized) {
                    Controller.DockManager.BeginUpdate();
                    dockPanel = Controller.DockManager.AddPanel(dockingStyle);
                    dockPanel.Name = name;
                    dockPanel.ID = Model.Guid;
                    dockPanel.Visibility = visibility;
                    dockPanel.FloatSize = new System.Drawing.Size(400, 200);
                    dockPanel.TabStop = false;
                    dockPanel.SavedDock = dockingStyle;
                    Controller.DockManager.EndUpdate();
                }
                else {
                    dockPanel = new DockPanel() {
                        Name = name,
                        ID = Model.Guid,
                        Visibility = visibility,
                        FloatSize = new System.Drawing.Size(400, 200),
                        TabStop = false,
                        SavedDock = dockingStyle
                    };
                    // A hand-built panel needs its own ControlContainer because CreateControls and
                    // UpdateUserVisibility read DockPanel.ControlContainer.
                    var containter = new ControlContainer() { Name = string.Format("{0}_Container", Model.Guid) };
                    dockPanel.Controls.Add(containter);
                    Controller.DockManager.HiddenPanels.AddRange(new[] { dockPanel });
                }
            }
            // Caption, image and Tag are set on reused panels too; the Tag holding the model is
            // what the controller's RefreshActionItems reads to list and group the panel.
            dockPanel.Text = Model.Caption;
            dockPanel.ImageIndex = GetImageIndex(Model.ImageName);
            dockPanel.Tag = Model;
            return dockPanel;
        }

        /// <summary>
        /// Reapplies the model's actions toolbar setting each time template settings reload: Show
        /// makes the toolbar visible, any other value hides it.
        /// </summary>
        void i_SettingsReloaded(object sender, EventArgs e) {
            var support = Frame.Template as ISupportActionsToolbarVisibility;
            if(support == null) return;
            support.SetVisible(Model.ActionsToolbarVisibility == ActionsToolbarVisibility.Show);
        }

        /// <summary>
        /// Returns -1 when the dock manager has no ImageList, the name is null or empty, or
        /// ImageLoader finds no image; otherwise the image is added once under its name and its
        /// index returned.
        /// </summary>
        private int GetImageIndex(string imageName) {
            var images = Controller.DockManager.Images as System.Windows.Forms.ImageList;
            if(images == null) return -1;
            if(string.IsNullOrEmpty(imageName)) return -1;
            if (!images.Images.ContainsKey(imageName)) {
                var image = ImageLoader.Instance.GetImageInfo(imageName).Image;
                if(image == null) return -1;
                images.Images.Add(imageName, image);
            }
            return images.Images.IndexOfKey(imageName);
        }

        /// <summary>
        /// Handlers are detached before reinitialization so panel events during it do not touch
        /// Active or action captions.
        /// </summary>
        public override void BeginInit() {
            base.BeginInit();
            if(DockPanel != null) {
                DockPanel.VisibilityChanged -= Panel_VisibilityChanged;
                DockPanel.TextChanged -= Panel_TextChanged;
                DockPanel.ControlContainer.VisibleChanged -= ControlContainer_VisibleChanged;
            }
        }
        public override void EndInit() {
            if(DockPanel == null) base.DockPanel = CreateDockPanel();

            // Removing before adding keeps each handler attached exactly once even when EndInit
            // runs repeatedly.
            DockPanel.VisibilityChanged -= Panel_VisibilityChanged;
            DockPanel.TextChanged -= Panel_TextChanged;
            DockPanel.ControlContainer.VisibleChanged -= ControlContainer_VisibleChanged;

            DockPanel.VisibilityChanged += Panel_VisibilityChanged;
            DockPanel.TextChanged += Panel_TextChanged;
            DockPanel.ControlContainer.VisibleChanged += ControlContainer_VisibleChanged;
            base.EndInit();
        }
        void ControlContainer_VisibleChanged(object sender, EventArgs e) {
            UpdateUserVisibility();
        }
        public override void CreateControls() {
            base.CreateControls();
            // Templates that are not WinForms controls are not hosted; the rest fill the panel's
            // container.
            var control = Frame.Template as System.Windows.Forms.Control;
            if(control == null)
                return;
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            DockPanel.ControlContainer.Controls.Add(control);
            var support = Frame.Template as ISupportStoreSettings;
            if(support != null) {
                // The reload handler is attached only when the model overrides the default, and
                // before SetSettings so it is in place when settings are applied.
                if(Frame.Template is ISupportActionsToolbarVisibility && Model.ActionsToolbarVisibility != ActionsToolbarVisibility.Default) {
                    support.SettingsReloaded += i_SettingsReloaded;
                }
                support.SetSettings(Controller.Application.GetTemplateCustomizationModel(Frame.Template));
            }
            else if(Frame.Template is ISupportActionsToolbarVisibility && Model.ActionsToolbarVisibility != ActionsToolbarVisibility.Default)
                (Frame.Template as ISupportActionsToolbarVisibility).SetVisible(Model.ActionsToolbarVisibility == ActionsToolbarVisibility.Show);
        }
        void Panel_VisibilityChanged(object sender, VisibilityChangedEventArgs e) {
            UpdateUserVisibility();
        }
        void Panel_TextChanged(object sender, EventArgs e) {
            // Every action item whose Data is this panel takes the new text.
            foreach(var i in Controller.dockManagerAction.Items.Where(item => DockPanel == item.Data)) {
                i.Caption = DockPanel.Text;
            }
        }
        public override void BreakLinksToControl() {
            // The model is saved first, while the panel is still attached; the container is
            // null-checked because teardown may have removed it.
            SaveModel();
            if(DockPanel != null) {
                DockPanel.VisibilityChanged -= Panel_VisibilityChanged;
                DockPanel.TextChanged -= Panel_TextChanged;
                if(DockPanel.ControlContainer != null) {
                    DockPanel.ControlContainer.VisibleChanged -= ControlContainer_VisibleChanged;
                }
            }
            base.BreakLinksToControl();
        }
        protected override void UpdateActive() {
            // Recomputed after base activation so the UserVisibility entry reflects the current
            // panel state.
            base.UpdateActive();
            UpdateUserVisibility();
        }
    }
}
