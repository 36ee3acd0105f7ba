// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp.SystemModule {
    public class NewObjectViewController : ViewController {
        public NewObjectViewController() {
            NewObjectAction = new SingleChoiceAction(this, "New", PredefinedCategory.ObjectsCreation);
            NewObjectAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            NewObjectAction.Execute += NewObjectAction_Execute;
        }
        public event EventHandler<ObjectCreatingEventArgs> ObjectCreating;
        public event EventHandler<ObjectCreatedEventArgs> ObjectCreated;

        public SingleChoiceAction NewObjectAction { get; private set; }

        protected override void OnActivated() {
            base.OnActivated();
            NewObjectAction.Items.Clear();
            if (View.ObjectTypeInfo != null && View.ObjectTypeInfo.Type != null) {
                NewObjectAction.Items.Add(new ChoiceActionItem(View.ObjectTypeInfo.Type.Name, View.ObjectTypeInfo.Type));
            }
        }
        private void NewObjectAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            Type objectType = e.SelectedChoiceActionItem != null ? e.SelectedChoiceActionItem.Data as Type : null;
            New(objectType ?? View.ObjectTypeInfo.Type, e.ShowViewParameters);
        }
        // A root list view's new object gets its own object space; other views share theirs.
        protected virtual void New(Type objectType, ShowViewParameters showViewParameters) {
            IObjectSpace objectSpace = View is ListView && View.IsRoot ? Application.CreateObjectSpace() : ObjectSpace;
            ObjectCreatingEventArgs creatingArgs = new ObjectCreatingEventArgs(objectType, objectSpace);
            if (ObjectCreating != null) ObjectCreating(this, creatingArgs);
            if (creatingArgs.Cancel) return;
            object newObject = creatingArgs.NewObject ?? objectSpace.CreateObject(objectType);
            if (ObjectCreated != null) ObjectCreated(this, new ObjectCreatedEventArgs(newObject, objectSpace));
            if (creatingArgs.ShowDetailView) {
                showViewParameters.CreatedView = Application.CreateDetailView(objectSpace, newObject, true);
            }
        }
    }

    public class ObjectCreatingEventArgs : CancelEventArgs {
        public ObjectCreatingEventArgs(Type objectType, IObjectSpace objectSpace) {
            ObjectType = objectType;
            ObjectSpace = objectSpace;
            ShowDetailView = true;
        }
        public Type ObjectType { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public object NewObject { get; set; }
        public bool ShowDetailView { get; set; }
    }

    public class ObjectCreatedEventArgs : EventArgs {
        public ObjectCreatedEventArgs(object createdObject, IObjectSpace objectSpace) {
            CreatedObject = createdObject;
            ObjectSpace = objectSpace;
        }
        public object CreatedObject { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
    }
}
