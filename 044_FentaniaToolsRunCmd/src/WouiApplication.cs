/*
 * XafApplication without a user interface: creating a layout manager throws NotSupportedException,
 * Logon takes no popup arguments, and LogOff may be called whether or not a logon happened.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Security;

namespace Fentania.Tools.RunCmd
{
    public class WouiApplication : XafApplication
    {
        protected override LayoutManager CreateLayoutManagerCore(bool simple)
        {
            throw new NotSupportedException();
        }

		public virtual void Logon()
		{
			Logon((PopupWindowShowActionExecuteEventArgs)null);
		}

		/// <summary>
		/// Abstracts the Logoff operation. 
		/// </summary>
		public override void LogOff()
		{
			// Returning early lets Main call LogOff in its finally block even when no logon took
			// place.
			if (!IsLoggedOn)
			{
				return;
			}
			LoggingOffEventArgs e = new LoggingOffEventArgs(SecuritySystem.LogonParameters, false);
			OnLoggingOff(e);
			isLoggedOn = false;
			SecuritySystem.Instance.Logoff();
			OnLoggedOff();
		}

    }
}
