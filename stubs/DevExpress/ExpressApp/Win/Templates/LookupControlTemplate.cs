// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Win.Templates {
    // The control of a lookup shown in an editor's popup (TemplateContext.LookupControl): a tool
    // bar of the frame's actions by category, a search box (when search is enabled) that filters
    // the list by its objects' default property, the view, and below them the buttons panel with
    // the "ObjectsCreation" actions as buttons (ShowButtonsContainersPanel false takes it out, so
    // the popup may place it).
    public class LookupControlTemplate : XtraUserControl, ILookupPopupFrameTemplate, IViewSiteTemplate, IBarManagerHolder {
        private readonly ActionContainersManager containers = new ActionContainersManager();
        private readonly ViewSiteManager viewSiteManager = new ViewSiteManager();
        private readonly TextBox search = new TextBox { Dock = DockStyle.Top, Visible = false };

        public LookupControlTemplate() {
            MinimumSize = new System.Drawing.Size(400, 250);
            Size = MinimumSize;
            PanelControl site = new PanelControl { Dock = DockStyle.Fill };
            Controls.Add(site);
            viewSiteManager.ViewSiteControl = site;
            Controls.Add(search);
            search.TextChanged += Search_TextChanged;
            BottomSeparator = new Label { Dock = DockStyle.Bottom, Height = 1, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(BottomSeparator);
            ButtonsActionContainer objectsCreation = new ButtonsActionContainer("ObjectsCreation") { FlowDirection = FlowDirection.LeftToRight, Dock = DockStyle.Fill };
            ButtonsContainersPanel = new LayoutControl { Dock = DockStyle.Bottom, Height = 35 };
            ButtonsContainersPanel.Controls.Add(objectsCreation);
            Controls.Add(ButtonsContainersPanel);
            containers.ActionContainerComponents.Add(objectsCreation);
            BarManager = new XafBarManager { Form = this };
            ToolBar = new Bar(BarManager, "Tools");
            ToolBar.ToolStrip.SendToBack();
            foreach (string[] menu in FormTemplate.MenuCategories) {
                for (int i = 1; i < menu.Length; i++) {
                    if (menu[i] != "ObjectsCreation") containers.ActionContainerComponents.Add(new BarActionContainer(menu[i], BarManager, ToolBar.ItemLinks));
                }
            }
            containers.DefaultContainer = containers.ActionContainerComponents.Find(c => c.ContainerId == "Unspecified");
        }
        public event EventHandler BarManagerChanged;
        public XafBarManager BarManager { get; private set; }
        BarManager IBarManagerHolder.BarManager {
            get { return BarManager; }
        }
        public Bar ToolBar { get; private set; }
        public LayoutControl ButtonsContainersPanel { get; private set; }
        public Control BottomSeparator { get; private set; }
        public bool ShowButtonsContainersPanel {
            get { return ButtonsContainersPanel.Parent == this; }
            set {
                if (value && ButtonsContainersPanel.Parent != this) Controls.Add(ButtonsContainersPanel);
                if (!value && ButtonsContainersPanel.Parent == this) Controls.Remove(ButtonsContainersPanel);
            }
        }
        public bool IsSearchEnabled {
            get { return search.Tag != null; }
            set {
                search.Tag = value ? (object)true : null;
                search.Visible = value;
            }
        }
        // Opens the search with the given text.
        public void SetStartSearchString(string searchString) {
            IsSearchEnabled = true;
            search.Text = searchString;
            search.Focus();
            search.SelectionStart = search.Text.Length;
        }
        private void Search_TextChanged(object sender, EventArgs e) {
            ListView listView = viewSiteManager.View as ListView;
            IMemberInfo member = listView != null && listView.ObjectTypeInfo != null ? listView.ObjectTypeInfo.DefaultMember : null;
            if (member == null) return;
            listView.CollectionSource.Criteria["Search"] = search.Text.Length == 0 ? null
                : new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(member.Name), new OperandValue(search.Text));
        }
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
