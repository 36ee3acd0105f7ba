// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DevExpress.ExpressApp.Win.Templates {
    // The control of a nested frame (a list inside a detail view): a tool bar of its actions by
    // category above its view.
    public class NestedFrameTemplate : XtraUserControl, IFrameTemplate, IViewSiteTemplate, IBarManagerHolder {
        private readonly ActionContainersManager containers = new ActionContainersManager();
        private readonly ViewSiteManager viewSiteManager = new ViewSiteManager();

        public NestedFrameTemplate() {
            Height = 220;
            PanelControl site = new PanelControl { Dock = DockStyle.Fill };
            Controls.Add(site);
            viewSiteManager.ViewSiteControl = site;
            BarManager = new XafBarManager { Form = this };
            ToolBar = new Bar(BarManager, "Tools");
            ToolBar.ToolStrip.SendToBack();
            foreach (string[] menu in FormTemplate.MenuCategories) {
                for (int i = 1; i < menu.Length; i++) containers.ActionContainerComponents.Add(new BarActionContainer(menu[i], BarManager, ToolBar.ItemLinks));
            }
            containers.DefaultContainer = containers.ActionContainerComponents.Find(c => c.ContainerId == "Unspecified");
        }
        public event EventHandler BarManagerChanged;
        public XafBarManager BarManager { get; private set; }
        BarManager IBarManagerHolder.BarManager {
            get { return BarManager; }
        }
        public Bar ToolBar { get; private set; }
        public object ViewSiteControl {
            get { return viewSiteManager.ViewSiteControl; }
        }
        public IActionContainer DefaultContainer {
            get { return containers.DefaultContainer; }
        }
        public ICollection<IActionContainer> GetContainers() {
            return containers.GetContainers();
        }
        public void SetView(View view) {
            viewSiteManager.SetView(view);
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                BarManager.Dispose();
                foreach (IActionContainer container in containers.ActionContainerComponents) ((IDisposable)container).Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
