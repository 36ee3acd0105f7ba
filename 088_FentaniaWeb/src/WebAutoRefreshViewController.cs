/*
 * Drives periodic view refresh in the browser by emitting a script object for each instance with
 * start, stop and refresh functions. The refresh function sends a callback whose 'AutoRefresh'
 * parameter reaches ProcessAction and then DoRefresh. On activation the controller hooks
 * ControlsCreated, which attaches a Load handler that registers the callback handler and starts
 * refreshing. When a NotifyUserVisibilityController is active, the script is registered in a
 * stopped state, and that controller's show and hide scripts start and stop the timer.
 */
using System;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Templates;

namespace Fentania.Web
{
	/// <summary>
	/// Represents a Controller used to periodically refresh Views in a Web application.
	/// </summary>
	public class WebAutoRefreshViewController : AutoRefreshViewController, IXafCallbackHandler
	{
		/// <summary>
		/// The unique suffix keeps script names and window variables apart when several instances
		/// are on one page: "s", 32 hex digits, then "_autoRefresh".
		/// </summary>
		private readonly string Id = string.Format("s{0}", Guid.NewGuid().ToString("N"));

		private const string Command = "AutoRefresh";
		protected override void StartAutoRefreshCore()
		{
			base.StartAutoRefreshCore();
			NotifyUserVisibilityController controller = Frame.GetController<NotifyUserVisibilityController>();
			// With no active visibility controller the timer starts at once; otherwise it waits
			// for the show script.
			RegisterClientScript(controller == null || !controller.Active);
		}

		private string GetCallbackManagerGetScript()
		{
			// The base starts or stops the refresh when it activates, before the view has controls.
			if (Control == null) return null;
			ICallbackManagerHolder callbackManagerHolder = Control.Page as ICallbackManagerHolder;
			if (callbackManagerHolder == null)
			{
				return null;
			}
			// The callback is addressed by the control's client id, the same key RegisterHandler
			// uses, and the command is quoted as a script string literal.
			return callbackManagerHolder.CallbackManager.GetScript(Control.ClientID, string.Format("'{0}'", Command));
		}
		protected override void StopAutoRefreshCore()
		{
			RegisterClientScript(false);
			base.StopAutoRefreshCore();
		}
		private void View_ControlsCreated(object sender, EventArgs e)
		{
			UpdateControls();
		}
		private void UpdateControls()
		{
			if (Control == null) return;
			// Detaching before attaching keeps the Load handler from being added twice, because
			// UpdateControls runs from both OnActivated and ControlsCreated.
			Control.Load -= new EventHandler(Control_Load);
			Control.Load += new EventHandler(Control_Load);
			NotifyUserVisibilityController controller = Frame.GetController<NotifyUserVisibilityController>();
			if (controller != null && controller.Active)
			{
				controller.RegisterOnHideClientScript(Command, GetStopAutoRefreshScript());
				controller.RegisterOnShowClientScript(Command, GetStartAutoRefreshScript());
			}
		}
		private void Control_Load(object sender, EventArgs e)
		{			
			RegisterHandler();
			StartAutoRefresh();
		}
		private void RegisterHandler()
		{
			if (Control == null)
				return;
			ICallbackManagerHolder callbackManagerHolder = Control.Page as ICallbackManagerHolder;
			if (callbackManagerHolder == null)
				return;
			callbackManagerHolder.CallbackManager.RegisterHandler(Control.ClientID, this);
		}

		private void RegisterClientScript(bool isStarted)
		{
			// Each registration begins with the stop script, so any running timer is cleared
			// before the object is redefined; while inactive, only the stop script is registered.
			string script = GetStopAutoRefreshScript();
			if (Active)
			{
				script += GetAutoRefreshScript(GetCallbackManagerGetScript());
				if (isStarted)
				{
					script += GetStartAutoRefreshScript();
				}
			}
			WebWindow.CurrentRequestWindow.RegisterClientScript(Command + Id, script, true);
		}
		private string GetAutoRefreshScript(string script)
		{
			// RefreshTimeout is in seconds and is turned into milliseconds, so 30 becomes 30000,
			// and a value of zero or less makes start only stop. A tick is skipped while any popup
			// control is active.
			return string.Format(@"
window.{0}_autoRefresh =
{{
	autoRefreshTimeoutId: null,
	timeout: {2},
	start: 
        function() {{ 
            this.stop();
			if (this.timeout > 0)
				this.autoRefreshTimeoutId = window.setInterval(this.refresh ,this.timeout); 
        }},
	stop: function() {{ if(this.autoRefreshTimeoutId) window.clearTimeout(this.autoRefreshTimeoutId); this.autoRefreshTimeoutId=null; }},
    refresh: 
        function() {{ 
            var popupControl = GetActivePopupControl(window);
            if (popupControl == null) {{ {1} }}
        }}
}}
", Id, script, RefreshTimeout * 1000);

		}
		private string GetStartAutoRefreshScript()
		{
			return string.Format(@"
if (window.{0}_autoRefresh)
	window.{0}_autoRefresh.start();
", Id);
		}
		/// <summary>
		/// Public so that other code can trigger an immediate refresh through the same script
		/// object.
		/// </summary>
		public string GetForceRefreshScript()
		{
			return string.Format(@"
if (window.{0}_autoRefresh)
	window.{0}_autoRefresh.refresh();
", Id);
		}
		private string GetStopAutoRefreshScript()
		{
			return string.Format(@"
if (window.{0}_autoRefresh)
	window.{0}_autoRefresh.stop();
", Id);
		}
		protected override void OnActivated()
		{
			base.OnActivated();
			View.ControlsCreated += new EventHandler(View_ControlsCreated);
			// If the controls already exist, ControlsCreated has already passed, so the hooks, the
			// handler and a stopped script are set up directly.
			if (View.IsControlCreated)
			{
				UpdateControls();
				RegisterHandler();
				RegisterClientScript(false);
			}
		}
		protected override void OnDeactivated()
		{
			if (Control != null)
			{
				Control.Load -= new EventHandler(Control_Load);
			}
			View.ControlsCreated -= new EventHandler(View_ControlsCreated);
			base.OnDeactivated();
		}
		private System.Web.UI.Control Control
		{
			get
			{
				// Returns null until the view has built its control, and every caller checks for
				// that.
				if (!View.IsControlCreated)
				{
					return null;
				}
				return View.Control as System.Web.UI.Control;
			}
		}

		#region IXafCallbackHandler Members

		public void ProcessAction(string parameter)
		{
			// Callbacks that arrive while the controller is inactive, or that carry any other
			// parameter, are ignored.
			if (Active)
			{
				if (parameter == Command)
				{
					DoRefresh();
				}
			}
		}
		#endregion
	}
}
