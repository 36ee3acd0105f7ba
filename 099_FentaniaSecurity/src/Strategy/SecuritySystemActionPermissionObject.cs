/*
 * A persistent XPO record saying whether one action, identified by its model id, may be executed
 * for its owning role. GetPermissions turns a disallowed record into an ActionOperationPermission
 * for that id and returns nothing for an allowed one. The role's permissions therefore list the
 * actions it may not run. Controller and Action resolve the id against the application model for
 * display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;

namespace Fentania.Security.Strategy {


    [ImageName("BO_Security_Permission_Action")]
    [System.ComponentModel.DisplayName("Action Operation Permissions")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class SecuritySystemActionPermissionObject : XPCustomObject, IOperationPermissionProvider {
        public SecuritySystemActionPermissionObject(Session session) : base(session) { }
        public IEnumerable<IOperationPermission> GetPermissions() {
            List<IOperationPermission> permissions = new List<IOperationPermission>();
            // A record with a null or empty ActionId yields no permission, whatever AllowExecute
            // holds.
            if (!string.IsNullOrEmpty(ActionId)) {
                if (!AllowExecute) permissions.Add(new ActionOperationPermission(ActionId));
            }
            return permissions;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return new IOperationPermissionProvider[] { };
        }
        /// <summary>
        /// Private Guid key, stored in the "Oid" column and exposed read-only through Oid.
        /// </summary>
        [MemberDesignTimeVisibility(false), Persistent("Oid"), Browsable(false), Key(true)]
        private Guid oid;
        public string Controller {
            get {
                // Looks the action up by id in the model's action list, and returns null when the
                // lookup finds no action.
                IModelAction modelAction = ((IModelList<IModelAction>)FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions)[ActionId];
                return (modelAction != null) ? modelAction.Controller.Name : null;
            }
        }
        public string Action {
            get { return CaptionHelper.GetActionCaption(ActionId); }
        }

        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [RuleRequiredField]
        public string ActionId {
            get { return GetPropertyValue<string>("ActionId"); }
            set { SetPropertyValue<string>("ActionId", value); }
        }
        public bool AllowExecute {
            get { return GetPropertyValue<bool>("AllowExecute"); }
            set { SetPropertyValue<bool>("AllowExecute", value); }
        }

        /// <summary>
        /// Links the record to its role through an XPO association.
        /// </summary>
        [Association(), VisibleInListView(false), VisibleInDetailView(false)]
        public FentaniaSecuritySystemRole Owner {
            get { return GetPropertyValue<FentaniaSecuritySystemRole>("Owner"); }
            set { SetPropertyValue<FentaniaSecuritySystemRole>("Owner", value); }
        }
        [Browsable(false), PersistentAlias("oid")]
        public Guid Oid {
            get { return oid; }
        }
    }
}
