/*
 * Domain logic for one action permission item. It resolves its owner from a persistent weak
 * reference, makes new items allowed by default, and turns a blocked action into an
 * ActionOperationPermission. Get_Action and Get_Controller read the action's caption and its
 * controller name from the application model for display.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using Fentania.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using Fentania.Security;
using Fentania.Base;

namespace Fentania.Security.DC
{
	[DomainLogic(typeof (IDCSecuritySystemActionOperationPermissionObject))]
	public class IDCSecuritySystemActionOperationPermissionObject_Logic : DomainLogicBase<IDCSecuritySystemActionOperationPermissionObject>
	{
		public IDCSecuritySystemActionOperationPermissionObject_Logic(IDCSecuritySystemActionOperationPermissionObject instance) : base(instance)
		{ }

		public IDCSecuritySystemActionOperationPermissionObjectOwner Owner
		{
			get { return (IDCSecuritySystemActionOperationPermissionObjectOwner) Instance.PersistentOwner.GetTargetObject(ObjectSpace); }
			set { Instance.PersistentOwner = XPWeakReferenceStruct.SetTargetObject(value, ObjectSpace); }
		}
		public void AfterConstruction()
		{
			// New items start allowed, so they yield no permission until AllowExecute is cleared.
			Instance.AllowExecute = true;
		}
		public IEnumerable<IOperationPermission> GetPermissions()
		{
			List<IOperationPermission> result = new List<IOperationPermission>();
			// Only a denied action with a non-empty id yields a permission; an allowed or empty
			// entry returns an empty list.
			if(!string.IsNullOrEmpty(Instance.ActionId) && !Instance.AllowExecute) {
				result.Add(new ActionOperationPermission(Instance.ActionId));
			}
			return result;
		}
		public IEnumerable<IOperationPermissionProvider> GetChildren()
		{
			return new IOperationPermissionProvider [] {  };
		}
		public string Get_Action()
		{
			return CaptionHelper.GetActionCaption(Instance.ActionId);
		}
		public string Get_Controller()
		{
			// Returns null when the model has no action with this id.
			if (FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions[Instance.ActionId] != null)
			{
				return FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions[Instance.ActionId].Controller.Name;
			}
			return null;
		}
	}
}
