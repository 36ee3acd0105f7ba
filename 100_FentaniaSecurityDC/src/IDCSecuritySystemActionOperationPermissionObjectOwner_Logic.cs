/*
 * Domain logic for an owner of action permission objects, such as a role. It collects the
 * permissions of every owned action permission item and creates new items attached to the owner.
 * It also exposes a matrix view that is built lazily from the ActionPermissions list and cached
 * until the object is reloaded.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using Fentania.DC;
using Fentania.Security;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Security.Strategy;
using Fentania.Security.DC.PermissionMatrix;
using System.Linq.Expressions;
using DevExpress.ExpressApp;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof(IDCSecuritySystemActionOperationPermissionObjectOwner))]
	public class IDCSecuritySystemActionOperationPermissionObjectOwner_Logic : DomainLogicBase2<IDCSecuritySystemActionOperationPermissionObjectOwner>
	{
		/// <summary>
		/// Cached matrix; null means it is rebuilt from the current ActionPermissions on the next
		/// read.
		/// </summary>
		DCActionPermissionMatrix matrix = null;

		public IDCSecuritySystemActionOperationPermissionObjectOwner_Logic(IDCSecuritySystemActionOperationPermissionObjectOwner instance) : base(instance)
		{ }

		public override void _OnLoaded()
		{
			base._OnLoaded();
			// Dropping the cache on load makes the next matrix read reflect the freshly loaded
			// permission items.
			matrix = null;
		}

		public IEnumerable<IOperationPermission> GetPermissions()
		{
			var permissions = new List<IOperationPermission>();
			// Each item adds only what its own GetPermissions returns, which may be nothing.
			foreach (var policyActionOperation in Instance.ActionPermissions)
			{
				permissions.AddRange(policyActionOperation.GetPermissions());
			}
			return permissions;
		}

		public IDCSecuritySystemActionOperationPermissionObject CreateItem(string actionName)
		{
			IDCSecuritySystemActionOperationPermissionObject item = ObjectSpace.CreateObject<IDCSecuritySystemActionOperationPermissionObject>();
			item.ActionId = actionName;
			Instance.ActionPermissions.Add(item);
			return item;
		}

		public IList<DCActionPermissionMatrixItem> ActionPermissionMatrix
		{
			get
			{
				if (matrix == null) matrix = new DCActionPermissionMatrix(Instance, Instance.ActionPermissions);

				return matrix.ActionPermissions;
			}
		}

		public IList<IDCSecuritySystemActionOperationPermissionObject> ActionPermissions
		{
			get { return GetWeakList<IDCSecuritySystemActionOperationPermissionObject>("ActionPermissions"); }
		}
	}
}
