/*
 * Declares two factory contracts for matrix items; a class implementing both, as the base role
 * does, gets CreateItem overloads chosen by argument type.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using Fentania.Security.DC;

namespace Fentania.Security.DC {
    public interface IPermissionMatrixTypePermissionsOwner {
        IDCSecuritySystemTypePermissionObject CreateItem(Type targetType);
    }
    public interface IPermissionMatrixActionPermissionsOwner {
        IDCSecuritySystemActionOperationPermissionObject CreateItem(string actionName);
    }
}
