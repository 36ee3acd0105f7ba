// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.SystemModule {
    public class NewObjectViewController : ViewController {
        public NewObjectViewController() {
            NewObjectAction = new SingleChoiceAction(this, "New", PredefinedCategory.ObjectsCreation);
            NewObjectAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            NewObjectAction.Execute += NewObjectAction_Execute;
        }
        public event EventHandler<ObjectCreatingEventArgs> ObjectCreating;
        public event EventHandler<ObjectCreatedEventArgs> ObjectCreated;
        public event EventHandler<CollectTypesEventArgs> CollectDescendantTypes;
        public event EventHandler<ProcessNewObjectEventArgs> CustomAddObjectToCollection;

        public SingleChoiceAction NewObjectAction { get; private set; }

        protected override void OnActivated() {
            base.OnActivated();
            NewObjectAction.Items.Clear();
            if (View.ObjectTypeInfo != null && View.ObjectTypeInfo.Type != null) {
                // The view's type and the known classes and domain components deriving from it;
                // handlers may change the list.
                CollectTypesEventArgs args = new CollectTypesEventArgs();
                args.Types.Add(View.ObjectTypeInfo.Type);
                foreach (ITypeInfo descendant in View.ObjectTypeInfo.Descendants.Where(d => d.IsInterface ? d.IsDomainComponent : !d.IsAbstract)) args.Types.Add(descendant.Type);
                if (CollectDescendantTypes != null) CollectDescendantTypes(this, args);
                // In a secured object space, only the types the user may create.
                foreach (Type type in args.Types.Where(t => CanCreate(t) && (!Xpo.XPObjectSpace.IsSecured(ObjectSpace) || DataManipulationRight.CanCreate(t, null, ObjectSpace)))) NewObjectAction.Items.Add(new ChoiceActionItem(type.Name, type));
            }
            // New is offered only where a type can be created.
            NewObjectAction.Active["CanCreate"] = NewObjectAction.Items.Count > 0;
            // and enabled while the view allows new objects (not in the nested list of a view that is not editable).
            NewObjectAction.Enabled["AllowNew"] = View.AllowNew;
            View.AllowNew.ResultValueChanged += View_AllowNewChanged;
        }
        protected override void OnDeactivated() {
            View.AllowNew.ResultValueChanged -= View_AllowNewChanged;
            base.OnDeactivated();
        }
        private void View_AllowNewChanged(object sender, Utils.BoolValueChangedEventArgs e) {
            NewObjectAction.Enabled["AllowNew"] = e.NewValue;
        }
        // A registered domain component, or a class that is not abstract with the constructor its
        // object space calls (a persistent class's one taking a Session, else one with no arguments).
        private static bool CanCreate(Type type) {
            if (type.IsInterface) {
                DC.TypesInfo typesInfo = XafTypesInfo.Instance as DC.TypesInfo;
                return typesInfo != null && typesInfo.FindEntityClass(type) != null;
            }
            if (type.IsAbstract) return false;
            return type.GetConstructor(typeof(DevExpress.Xpo.IXPSimpleObject).IsAssignableFrom(type) ? new[] { typeof(DevExpress.Xpo.Session) } : Type.EmptyTypes) != null;
        }
        private void NewObjectAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            Type objectType = e.SelectedChoiceActionItem != null ? e.SelectedChoiceActionItem.Data as Type : null;
            New(objectType ?? View.ObjectTypeInfo.Type, e.ShowViewParameters);
        }
        // The new object of a root list view, or of any detail view (nested or not, also one a nested list opened in its master's
        // space), gets its own object space, so nothing stores it but its own view's Save; a nested list's object joins its master's.
        protected virtual void New(Type objectType, ShowViewParameters showViewParameters) {
            IObjectSpace objectSpace = !(View is ListView) || View.IsRoot ? Application.CreateObjectSpace() : ObjectSpace;
            ObjectCreatingEventArgs creatingArgs = new ObjectCreatingEventArgs(objectType, objectSpace);
            if (ObjectCreating != null) ObjectCreating(this, creatingArgs);
            if (creatingArgs.Cancel) return;
            object newObject = creatingArgs.NewObject ?? objectSpace.CreateObject(objectType);
            if (ObjectCreated != null) ObjectCreated(this, new ObjectCreatedEventArgs(newObject, objectSpace));
            // In a nested list the new object joins the master's collection, unless a handler adds it.
            ListView listView = View as ListView;
            if (listView != null && !listView.IsRoot && listView.CollectionSource != null) {
                ProcessNewObjectEventArgs addArgs = new ProcessNewObjectEventArgs(newObject, objectSpace, listView.CollectionSource);
                if (CustomAddObjectToCollection != null) CustomAddObjectToCollection(this, addArgs);
                if (!addArgs.Handled) listView.CollectionSource.Add(newObject);
            }
            if (creatingArgs.ShowDetailView) {
                showViewParameters.CreatedView = Application.CreateDetailView(objectSpace, newObject, true);
                // From a nested list in its master's object space, Cancel undoes what the view did after it opened, and deletes the
                // new object, which takes it off the list.
                if (listView != null && !listView.IsRoot && listView.HasMaster) {
                    showViewParameters.CreatedView.NestedList = listView;
                    showViewParameters.CreatedView.TakeUndoState();
                    Action undo = showViewParameters.CreatedView.CancelChanges;
                    showViewParameters.CreatedView.CancelChanges = () => { undo(); objectSpace.Delete(newObject); };
                }
                // A list in a space of its own (no master) opens a root view, whose Save stores the object; its Cancel
                // drops the unsaved changes and reads the list again, so an unsaved new object leaves it.
                else if (listView != null && !listView.IsRoot) showViewParameters.CreatedView.CancelChanges = () => objectSpace.Refresh();
            }
        }
    }

    public class CollectTypesEventArgs : EventArgs {
        public CollectTypesEventArgs() {
            Types = new List<Type>();
        }
        public ICollection<Type> Types { get; private set; }
    }

    public class ObjectCreatingEventArgs : CancelEventArgs {
        public ObjectCreatingEventArgs(Type objectType, IObjectSpace objectSpace) {
            ObjectType = objectType;
            ObjectSpace = objectSpace;
            ShowDetailView = true;
        }
        public Type ObjectType { get; private set; }
        public IObjectSpace ObjectSpace { get; set; }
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
