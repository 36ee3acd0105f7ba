using System.Web.UI;
using DevExpress.Web.ASPxDocking;
using Fentania.DockPanels.Model;
using Fentania.DockPanels.Web.Model;

namespace Fentania.DockPanels.Web {
    /// <summary>
    /// Web dock panel item: an ASPxDockPanel put beside the window's dock manager, set from the
    /// panel's web model settings, that holds the template of the panel's frame.
    /// </summary>
    public class DockPanelItemWeb : DockPanelItem {
        private const string VisibleKey = "Visible";
        public DockPanelItemWeb(FentaniaDockingWebWindowController controller, IModelDockPanel model)
            : base(controller, model) {
        }
        public new ASPxDockPanel DockPanel {
            get { return base.DockPanel as ASPxDockPanel; }
        }
        public new FentaniaDockingWebWindowController Controller {
            get { return (FentaniaDockingWebWindowController)base.Controller; }
        }
        public new IModelDockPanelWeb Model {
            get { return (IModelDockPanelWeb)base.Model; }
        }
        /// <summary>
        /// The view is made with the frame, so that what is built on the frame has it.
        /// </summary>
        protected override void CreateFrame() {
            base.CreateFrame();
            CreateView();
        }
        protected override object CreateDockPanel() {
            var dockPanel = new ASPxDockPanel {
                ID = string.Format("dp_{0}", Model.Guid.ToString("N")),
                HeaderText = Model.Caption,
                ClientVisible = Model.Visible,
                ShowHeader = Model.ShowHeader,
                ShowFooter = Model.ShowFooter,
                ShowCloseButton = Model.AllowClose,
                ShowPinButton = Model.ShowPinButton,
                ShowRefreshButton = Model.ShowRefreshButton,
                ShowCollapseButton = Model.ShowCollapseButton,
                ShowMaximizeButton = Model.ShowMaximizeButton,
                AllowResize = Model.AllowResize,
                ResizingMode = Model.ResizingMode
            };
            dockPanel.Style["min-width"] = Model.MinWidth + "px";
            dockPanel.Style["min-height"] = Model.MinHeight + "px";
            return dockPanel;
        }
        /// <summary>
        /// The frame's template goes into the panel, and the panel beside the dock manager.
        /// </summary>
        public override void CreateControls() {
            base.CreateControls();
            var control = Frame.Template as Control;
            if (control != null && control.Parent != DockPanel) {
                DockPanel.Controls.Add(control);
            }
            if (DockPanel.Parent == null) {
                Controller.DockManager.AddPanel(DockPanel);
            }
        }
        /// <summary>
        /// The item is active while its panel is to be shown.
        /// </summary>
        protected override void UpdateActive() {
            base.UpdateActive();
            Active[VisibleKey] = Model.Visible;
        }
    }
}
