/*
 * A non-persistent row of an action permission matrix that wraps one model action and, if there is
 * one, its stored SecuritySystemActionPermissionObject. A row built from an owner has no stored
 * record until Execute is first set. At that point EnsureSource asks the owner to create a record
 * for the action id. Until then Execute reads as true, and only Execute raises change
 * notification.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Security.Strategy.PermissionMatrix {
    [DomainComponent, NonPersistent]
    [XafDefaultProperty("Action"), System.ComponentModel.DisplayName("Action Permission Matrix Item")]
    [ImageName("BO_Security_Permission_Action")]
    [DefaultListViewOptions(true, NewItemRowPosition.None)]
    [NonPersistentEditable]
    public class ActionPermissionMatrixItem : INotifyPropertyChanged {
        private static int currentId;
        private int id;
        private readonly IModelAction _modelAction;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One constructor binds an existing record and the other binds an owner for lazy creation.
        /// Both reject null arguments.
        /// </summary>
        public ActionPermissionMatrixItem(IModelAction modelAction, SecuritySystemActionPermissionObject source) {
            Guard.ArgumentNotNull(source, "source");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Source = source;
            Initialize();
        }
        public ActionPermissionMatrixItem(IModelAction modelAction, IPermissionMatrixActionPermissionsOwner owner) {
            Guard.ArgumentNotNull(owner, "owner");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Owner = owner;
            Initialize();
        }
        SecuritySystemActionPermissionObject EnsureSource() {
            // Owner is used only while Source is null, which happens only for rows built with the
            // owner constructor.
            return Source ?? (Source = Owner.CreateItem(Action));
        }
        void Initialize() {
        }
        private void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [VisibleInDetailView(false)]
        public string Category {
            get {
                // Reads the ActionToContainerMapping node from the action model. An empty action
                // category is written back to the model as "Unspecified" before the lookup.
                IModelActionDesign actionDesign = ((IModelApplication)((IModelNode)_modelAction).Application).ActionDesign;
                IModelNode categories = (IModelNode)actionDesign.GetNode("ActionToContainerMapping");
                string actionCategory;
                if (!string.IsNullOrEmpty(_modelAction.Category)) {
                    actionCategory = _modelAction.Category;
                } else {
                    actionCategory = _modelAction.Category = "Unspecified";
                }
                var container = categories.GetNode(actionCategory) as Fentania.Model.IModelActionContainerExtended;
                // Falls back to "Unspecified" when no matching IModelActionContainerExtended
                // container node exists.
                return container == null ? "Unspecified" : container.Category;
            }
        }
        public bool Execute {
            get { return (Source == null) ? true : Source.AllowExecute; }
            set {
                EnsureSource().AllowExecute = value;
                RaisePropertyChanged("Execute");
            }
        }

        [Key, Browsable(false)]
        public int Id {
            get {
                // Ids are assigned lazily from a counter shared by all rows, so the first row
                // whose Id is read gets 1, the next gets 2, and so on. The setter ignores its
                // value.
                if (id == 0) {
                    id = ++currentId;
                }
                return id;
            }
            set {
            }
        }

        [Browsable(false)]
        public IPermissionMatrixActionPermissionsOwner Owner { get; private set; }
        [Browsable(false)]
        public SecuritySystemActionPermissionObject Source { get; private set; }
        public string Action {
            get { return _modelAction.Id; }
        }
    }
}
