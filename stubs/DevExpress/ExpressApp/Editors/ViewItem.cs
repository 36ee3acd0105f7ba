// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Editors {
    public abstract class ViewItem : IDisposable {
        private object currentObject;
        private object control;

        protected ViewItem(Type objectType, string id) {
            ObjectType = objectType;
            Id = id;
        }
        public event EventHandler<EventArgs> ControlCreated;

        public string Id { get; private set; }
        public virtual string Caption { get; set; }
        public Type ObjectType { get; private set; }
        public CompositeView View { get; private set; }
        public object Control {
            get { return control; }
        }
        public virtual object CurrentObject {
            get { return currentObject; }
            set {
                currentObject = value;
                OnCurrentObjectChanged();
            }
        }
        internal void SetView(CompositeView view) {
            View = view;
            currentObject = view.CurrentObject;
        }
        public void CreateControl() {
            if (control != null) return;
            control = CreateControlCore();
            OnControlCreated();
        }
        protected virtual void OnControlCreated() {
            if (ControlCreated != null) ControlCreated(this, EventArgs.Empty);
        }
        // The platform's editor returns its control here.
        protected virtual object CreateControlCore() {
            // In XAF, ViewItem.CreateControlCore is abstract. Here it returns a new plain object,
            // so an item that does not override it still gets a non-null control.
            return new object();
        }
        protected virtual void OnCurrentObjectChanged() {
            Refresh();
        }
        public virtual void Refresh() {
        }
        public virtual void BreakLinksToControl(bool unwireEventsOnly) {
            if (!unwireEventsOnly) control = null;
        }
        public void SaveModel() {
            SaveModelCore();
        }
        protected virtual void SaveModelCore() {
        }
        public virtual void Dispose() {
            Dispose(true);
            control = null;
        }
        protected virtual void Dispose(bool disposing) {
        }
    }
}
