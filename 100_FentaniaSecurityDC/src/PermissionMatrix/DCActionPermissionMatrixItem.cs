/*
 * A non-persistent row of the action permission matrix. It wraps one model action together with
 * either an existing stored action permission (Source) or the owner that can create one. Reading
 * Execute never creates anything and reports true while there is no source. Setting Execute
 * creates the source through the owner on first write, stores AllowExecute and raises
 * PropertyChanged. Category is resolved through the model's ActionToContainerMapping node, and the
 * key is handed out from a static counter.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using Fentania.Model;

using IModelAction = DevExpress.ExpressApp.Model.IModelAction;

namespace Fentania.Security.DC.PermissionMatrix {
    [NonPersistent]
    [ImageName("BO_Security_Permission_Action")]
    [DefaultListViewOptions(true, NewItemRowPosition.None)]
    [XafDefaultProperty("Action")]
    [NonPersistentEditable]
    [DomainComponent]
    [DisplayName("Action Permission Matrix Item")]
    public class DCActionPermissionMatrixItem : INotifyPropertyChanged {
        #region Id
        /// <summary>
        /// This counter is shared by every instance in the process.
        /// </summary>
        private static int currentId;
        int id;
        [Key]
        [Browsable(false)]
        public int Id {
            get {
                // The Id is assigned on first read, so the first row read gets 1, the next gets 2,
                // and so on. The empty setter ignores assignments, so a key never changes once it
                // is given.
                if(id == 0) {
                    id = ++currentId;
                }
                return id;
            }
            set {
            }
        }
        #endregion

        [VisibleInDetailView(false)]
        public string Category
        {
            get
            {
                var actionToContainerMapping = _modelAction.Application.ActionDesign.GetNode("ActionToContainerMapping");
                // An action with no category gets "Unspecified" written into the model node
                // itself, not only into the returned value.
                if (string.IsNullOrEmpty(_modelAction.Category))
                    _modelAction.Category = "Unspecified";
                // Looks up the child node named after the category. If that node is missing or is
                // not an IModelActionContainerFentania, the row falls back to "Unspecified".
                var container = actionToContainerMapping.GetNode(_modelAction.Category) as IModelActionContainerFentania;
                return container != null ? container.Category : "Unspecified";
            }
        }

        [Browsable(false)]
        public IDCSecuritySystemActionOperationPermissionObject Source { get; private set; }

        public string Action
        {
            get { return _modelAction.Id; }
        }

        [Browsable(false)]
        public IPermissionMatrixActionPermissionsOwner Owner { get; private set; }

        private readonly IModelAction _modelAction;

        public DCActionPermissionMatrixItem(IModelAction modelAction, IDCSecuritySystemActionOperationPermissionObject source) {
            Guard.ArgumentNotNull(source, "source");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Source = source;
            Initialize();
        }

        public DCActionPermissionMatrixItem(IModelAction modelAction, IPermissionMatrixActionPermissionsOwner owner) {
            Guard.ArgumentNotNull(owner, "owner");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Owner = owner;
            Initialize();
        }

        private IDCSecuritySystemActionOperationPermissionObject EnsureSource() {
            // The stored permission is created through the owner only once, and later calls reuse
            // Source. For a row built with a source, the ?? never reaches the null Owner.
            return Source ?? (Source = Owner.CreateItem(Action));
        }

        private void Initialize()
        {
        }

        public bool Execute
        {
            get
            {
                // With no stored permission, execution counts as allowed.
                return Source == null ? true : Source.AllowExecute;
            }
            set
            {
                EnsureSource().AllowExecute = value;
                RaisePropertyChanged("Execute");
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        
        
        private void RaisePropertyChanged(string propertyName) {
            if(PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
