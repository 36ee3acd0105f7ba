// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.CloneObject {
    // Copies the current object into a new one and shows it. A CustomCloneObject handler may make the
    // copy its own way; otherwise the Cloner copies it into a new object space. Not offered in a detail view of
    // an object that is not stored (e.g. a settings window): there is nothing to copy. Off while the current object is new
    // (the new object space cannot find it), on again once it is saved; off, as New, while the view allows no new objects.
    public class CloneObjectViewController : ViewController {
        public CloneObjectViewController() {
            CloneObjectAction = new SimpleAction(this, "CloneObject", PredefinedCategory.RecordEdit);
            CloneObjectAction.SelectionDependencyType = SelectionDependencyType.RequireSingleObject;
            CloneObjectAction.Execute += (sender, e) => CloneObject(e);
        }
        public event EventHandler<CustomCloneObjectEventArgs> CustomCloneObject;

        protected override void OnViewChanged() {
            base.OnViewChanged();
            CloneObjectAction.Active["PersistentDetailView"] = !(View is DetailView && View.ObjectTypeInfo != null && !View.ObjectTypeInfo.IsPersistent);
            // In a secured object space, only where the user may create the view's type.
            CloneObjectAction.Active["CanCreate"] = View.ObjectTypeInfo == null || !Xpo.XPObjectSpace.IsSecured(ObjectSpace) || DataManipulationRight.CanCreate(View.ObjectTypeInfo.Type, null, ObjectSpace);
        }
        protected override void OnActivated() {
            base.OnActivated();
            View.CurrentObjectChanged += UpdateStoredState;
            if (ObjectSpace != null) ObjectSpace.Committed += UpdateStoredState;
            UpdateStoredState(this, EventArgs.Empty);
            CloneObjectAction.Enabled["AllowNew"] = View.AllowNew;
            View.AllowNew.ResultValueChanged += View_AllowNewChanged;
        }
        protected override void OnDeactivated() {
            View.AllowNew.ResultValueChanged -= View_AllowNewChanged;
            View.CurrentObjectChanged -= UpdateStoredState;
            if (ObjectSpace != null) ObjectSpace.Committed -= UpdateStoredState;
            base.OnDeactivated();
        }
        private void UpdateStoredState(object sender, EventArgs e) {
            CloneObjectAction.Enabled["ObjectIsStored"] = View.CurrentObject == null || ObjectSpace == null || !ObjectSpace.IsNewObject(View.CurrentObject);
        }

        private void View_AllowNewChanged(object sender, Utils.BoolValueChangedEventArgs e) {
            CloneObjectAction.Enabled["AllowNew"] = e.NewValue;
        }

        public SimpleAction CloneObjectAction { get; private set; }

        protected virtual void CloneObject(SimpleActionExecuteEventArgs e) {
            object source = View.CurrentObject;
            if (source == null) return;
            CustomCloneObjectEventArgs args = new CustomCloneObjectEventArgs(Application, source, source.GetType());
            if (CustomCloneObject != null) CustomCloneObject(this, args);
            if (args.ClonedObject == null) {
                if (args.TargetObjectSpace == null) args.TargetObjectSpace = args.CreateDefaultTargetObjectSpace();
                args.ClonedObject = new Cloner().CloneTo(args.TargetObjectSpace.GetObject(source), args.TargetType);
            }
            e.ShowViewParameters.CreatedView = Application.CreateDetailView(args.TargetObjectSpace, args.ClonedObject, true);
        }
    }

    public class CustomCloneObjectEventArgs : EventArgs {
        private readonly XafApplication application;

        public CustomCloneObjectEventArgs(XafApplication application, object sourceObject, Type targetType) {
            this.application = application;
            SourceObject = sourceObject;
            TargetType = targetType;
        }
        public object SourceObject { get; private set; }
        public Type TargetType { get; private set; }
        public IObjectSpace TargetObjectSpace { get; set; }
        public object ClonedObject { get; set; }

        public IObjectSpace CreateDefaultTargetObjectSpace() {
            return application.CreateObjectSpace();
        }
    }
}
