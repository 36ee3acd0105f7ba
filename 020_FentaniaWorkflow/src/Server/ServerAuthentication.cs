/*
 * Authentication with no login prompt. It returns the user of UserType that matches a criterion
 * fixed at construction, throws AuthenticationException carrying the criterion text when none
 * matches, and disables logoff.
 */
#region using

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;

#endregion

namespace Fentania.Workflow.Server
{
    public class ServerAuthentication: AuthenticationBase
    {
		private CriteriaOperator findUserCriteria;

		public ServerAuthentication(CriteriaOperator findUserCriteria)
		{
			this.findUserCriteria = findUserCriteria;
		}

		public override object Authenticate(IObjectSpace objectSpace)
		{
			var user = objectSpace.FindObject(UserType, findUserCriteria);
			if (user == null)
			{
				throw new AuthenticationException(findUserCriteria.ToString());
			}
			return user;
		}

		public override bool IsLogoffEnabled
		{
			get { return false; }
		}

		/// <summary>
		/// Must be set before Authenticate, which searches for users of this type.
		/// </summary>
		public override System.Type UserType { get; set; }
	}
}
