// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp {
    public abstract class CompositeView : ObjectView {
        private readonly List<ViewItem> items = new List<ViewItem>();

        protected CompositeView(IObjectSpace objectSpace, ITypeInfo objectTypeInfo, IModelObjectView model, bool isRoot)
            : base(objectSpace, objectTypeInfo, model, isRoot) {
        }
        public IList<ViewItem> Items {
            get { return items.AsReadOnly(); }
        }
        public void AddItem(ViewItem item) {
            items.Add(item);
            item.SetView(this);
        }
        public void InsertItem(int index, ViewItem item) {
            items.Insert(index, item);
            item.SetView(this);
        }
        public ViewItem FindItem(string id) {
            return items.FirstOrDefault(item => item.Id == id);
        }
        public IList<T> GetItems<T>() {
            return items.OfType<T>().ToList();
        }
        // Arranges the items' controls on the platform's layout control, when there is one.
        public Layout.LayoutManager LayoutManager { get; set; }
        protected override object CreateControlsCore() {
            foreach (ViewItem item in items) item.CreateControl();
            object layout = LayoutManager != null ? LayoutManager.LayoutControls(Model, items) : null;
            return layout ?? base.CreateControlsCore();
        }

        // The items' controls are made anew by the next CreateControls (a web page builds them per request);
        // the items first save into their model what the user set on them, which the new controls read back.
        public override void BreakLinksToControls() {
            foreach (ViewItem item in items) item.SaveModel();
            foreach (ViewItem item in items) item.BreakLinksToControl(false);
            base.BreakLinksToControls();
        }
        protected override void SaveModelCore() {
            foreach (ViewItem item in items) item.SaveModel();
        }
        protected override void Dispose(bool disposing) {
            foreach (ViewItem item in items) item.Dispose();
            items.Clear();
            base.Dispose(disposing);
        }
    }
}
