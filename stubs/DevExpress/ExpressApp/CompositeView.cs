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
        public ViewItem FindItem(string id) {
            return items.FirstOrDefault(item => item.Id == id);
        }
        public IList<T> GetItems<T>() {
            return items.OfType<T>().ToList();
        }
        protected override object CreateControlsCore() {
            foreach (ViewItem item in items) item.CreateControl();
            return base.CreateControlsCore();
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
