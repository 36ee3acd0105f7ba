/*
 * Presents one action as a row of the action permission matrix, showing its id, category and an
 * Execute flag. A row either wraps an existing permission object or, when built from an owner, has
 * none until Execute is first set. At that point the owner creates the object for the action.
 * Reading Execute while no permission object exists yields true.
 */
using System;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace Fentania.Security.Strategy.DC.PermissionMatrix
{
    [DevExpress.Xpo.NonPersistent, XafDefaultProperty("Action"), DevExpress.ExpressApp.DefaultListViewOptions(true, DevExpress.ExpressApp.NewItemRowPosition.None), DisplayName("Action Permission Matrix Item")]
    [DomainComponent, DevExpress.ExpressApp.Editors.NonPersistentEditable, ImageName("BO_Security_Permission_Action")]
    public class DCActionPermissionMatrixItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public DCActionPermissionMatrixItem(IModelAction modelAction, IDCSecuritySystemActionOperationPermissionObject source)
        {
            Guard.ArgumentNotNull(source, "source");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Source = source;
            Initialize();
        }

        public DCActionPermissionMatrixItem(IModelAction modelAction, IPermissionMatrixActionPermissionsOwner owner)
        {
            Guard.ArgumentNotNull(owner, "owner");
            Guard.ArgumentNotNull(modelAction, "modelAction");
            _modelAction = modelAction;
            Owner = owner;
            Initialize();
        }

        private IDCSecuritySystemActionOperationPermissionObject EnsureSource()
        {
            // With the source constructor, Source is already set and Owner is never consulted.
            // With the owner constructor, the object is created once and then reused.
            return Source ?? (Source = Owner.CreateItem(Action));
        }

        private void Initialize()
        {
        }

        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [VisibleInDetailView(false)]
        public string Category
        {
            get
            {
                // Resolves the category through the ActionToContainerMapping node. Reading it
                // writes "Unspecified" into the model action when that action's Category is empty.
                // It also returns "Unspecified" when the mapped node is missing or is not an
                // extended container.
                var actionContainers = ((IModelNode)_modelAction.Application.ActionDesign).GetNode("ActionToContainerMapping");
                string modelActionCategory = !String.IsNullOrEmpty(_modelAction.Category) ? _modelAction.Category : (_modelAction.Category = "Unspecified");
                Fentania.Model.IModelActionContainerExtended actionContainer = actionContainers.GetNode(modelActionCategory) as Fentania.Model.IModelActionContainerExtended;
                return actionContainer != null ? actionContainer.Category : "Unspecified";
            }
        }
        public Boolean Execute
        {
            get { return Source == null || Source.AllowExecute; }
            set
            {
                // The permission object is created before the assignment, so clearing Execute on a
                // row that had none still stores an explicit deny.
                EnsureSource().AllowExecute = value;
                RaisePropertyChanged("Execute");
            }
        }
        /// <summary>
        /// A static counter shared by every item, so ids stay unique across all matrices built in
        /// the process.
        /// </summary>
        static int currentId;
        private int id;
        [DevExpress.Xpo.Key, Browsable(false)]
        public int Id
        {
            get
            {
                // Ids are assigned on first read: the first row read gets 1 and the next gets 2,
                // in read order rather than construction order.
                if (id == 0)
                {
                    id = ++currentId;
                }
                return id;
            }
            // Assignments are ignored, so the generated key cannot be overwritten.
            set { }
        }
        [Browsable(false)]
        public IPermissionMatrixActionPermissionsOwner Owner { get; private set; }
        [Browsable(false)]
        public IDCSecuritySystemActionOperationPermissionObject Source { get; private set; }
        public String Action
        {
            get { return _modelAction.Id; }
        }
        private readonly IModelAction _modelAction;
    }
}
