/*
 * A lookup-style editor laid out as a one-row, three-cell table: a read-only text box with a
 * hidden field, then a Find button, then a Clear button. A server-side change of the hidden
 * field's value is passed on as this control's ValueChanged event. Client callbacks arrive through
 * ICallbackEventHandler and go to Callback subscribers, and the reply carries the text box's
 * client id and text. The buttons are set up at pre-render: with AllowEdit, Clear gets a client
 * script that empties the hidden field and shows the null-value text, and without it both buttons
 * are hidden. Render runs pre-render itself if the page lifecycle has not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using System.Web;
using DevExpress.Web.ASPxClasses;
using System.Drawing;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Utils;


namespace Fentania.Olap.Web.Editors {
	/// <summary>
	/// INamingContainer scopes the fixed child IDs ("Edit", "HDN", "Find", "Clr"), so several
	/// instances on one page still get distinct ClientIDs for the scripts below.
	/// </summary>
	public class ASPxOlapEdit : Table, ICallbackEventHandler, INamingContainer {
		public ASPxOlapEdit() : base() {
			clearButton.ToolTip = CaptionHelper.GetLocalizedText("DialogButtons", "Clear");
			clearButton.ID = "Clr";
			clearButton.CssClass = "xafLookupButton";
			ASPxImageHelper.SetImageProperties(clearButton.Image, "Editor_Clear");
			// If SetImageProperties finds no image for the key, the localized caption is used as
			// text so the button is not blank.
			if (clearButton.Image.IsEmpty) {
				clearButton.Text = CaptionHelper.GetLocalizedText("DialogButtons", "Clear");
			}
			findButton.ToolTip = CaptionHelper.GetLocalizedText("DialogButtons", "Find");
			findButton.ID = "Find";
			findButton.Attributes["testnewwindow"] = "true";
			findButton.CssClass = "xafLookupButton";
			ASPxImageHelper.SetImageProperties(findButton.Image, "Editor_Search");
			if (findButton.Image.IsEmpty) {
				findButton.Text = CaptionHelper.GetLocalizedText("DialogButtons", "Find");
			}
			edit.EnableClientSideAPI = true;
			edit.ID = "Edit";
			edit.ReadOnly = true;
			edit.Width = Unit.Percentage(100);
			Hidden = new HiddenField();
			Hidden.ID = "HDN";
			// The hidden field is the value carrier: when a postback brings a changed value,
			// hidden_ValueChanged raises ValueChanged.
			Hidden.ValueChanged += new EventHandler(hidden_ValueChanged);
			CellPadding = 0;
			CellSpacing = 0;
			Rows.Add(new TableRow());
			Rows[0].Cells.Add(new TableCell());
			Rows[0].Cells.Add(new TableCell());
			Rows[0].Cells.Add(new TableCell());

			// The first cell takes 100% width, so the two button cells shrink to their content.
			Rows[0].Cells[0].Width = Unit.Percentage(100);
			Rows[0].Cells[0].Attributes["align"] = "left";
			Rows[0].Cells[0].Attributes["valign"] = "middle";
			Rows[0].Cells[0].Controls.Add(edit);
			Rows[0].Cells[0].Controls.Add(Hidden);

			Rows[0].Cells[1].Attributes["align"] = "right";
			Rows[0].Cells[1].Attributes["valign"] = "middle";
			Rows[0].Cells[1].Controls.Add(findButton);

			// These two lines give cell 2 (Clear) the same alignment as cell 1.
			Rows[0].Cells[2].Attributes["align"] = "right";
			Rows[0].Cells[2].Attributes["valign"] = "middle";
			Rows[0].Cells[2].Controls.Add(clearButton);
		}

		/// <summary>
		/// Set by OnPreRender and checked by Render, so the button setup runs exactly once even
		/// when the control is rendered without a prior pre-render.
		/// </summary>
		private bool isPrerendered;
		private EventHandler<CallbackEventArgs> callback;
		private EventHandler valueChangedEvent;
		/// <summary>
		/// Field initializers run before the constructor body, so these controls already exist when
		/// the constructor configures them.
		/// </summary>
		private readonly ASPxButton findButton = RenderHelper.CreateASPxButton();
		private readonly ASPxButton clearButton = RenderHelper.CreateASPxButton();
		private readonly ASPxTextBox edit = RenderHelper.CreateASPxTextBox();

		public bool AutoPostBack { get; set; }
		public HiddenField Hidden { get; private set; }
		public bool AllowEdit { get; set; }
		public event EventHandler<CallbackEventArgs> Callback {
			add {
				EventHandler<CallbackEventArgs> handler = callback;
				EventHandler<CallbackEventArgs> assumed;
				// The loop adds without a lock: CompareExchange stores the combined delegate only
				// if the field still holds the snapshot, otherwise it retries with the newer
				// value, so concurrent subscriptions are not lost.
				do {
					assumed = handler;
					EventHandler<CallbackEventArgs> comb = (EventHandler<CallbackEventArgs>)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref callback, comb, assumed);
				} while (handler != assumed);
			}
			remove {
				EventHandler<CallbackEventArgs> handler = callback;
				EventHandler<CallbackEventArgs> assumed;
				do {
					assumed = handler;
					EventHandler<CallbackEventArgs> comb = (EventHandler<CallbackEventArgs>)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref callback, comb, assumed);
				} while (handler != assumed);
			}
		}
		/// <summary>
		/// Uses the same compare-and-retry pattern as Callback.
		/// </summary>
		public event EventHandler ValueChanged {
			add {
				EventHandler handler = valueChangedEvent;
				EventHandler assumed;
				do {
					assumed = handler;
					EventHandler h = (EventHandler)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref valueChangedEvent, h, assumed);
				} while (handler != assumed);
			}
			remove {
				EventHandler handler = valueChangedEvent;
				EventHandler assumed;
				do {
					assumed = handler;
					EventHandler h = (EventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref valueChangedEvent, h, assumed);
				} while (handler != assumed);
			}
		}
		/// <summary>
		/// Called by ASP.NET for a client callback. With no subscribers, the argument is dropped.
		/// </summary>
		public void RaiseCallbackEvent(string eventArgument) {
			if (callback != null) {
				callback.Invoke(this, new CallbackEventArgs(eventArgument));
			}
		}
		public ASPxTextBox TextBox {
			get { return edit; }
		}

		public string Text {
			get { return edit.Text; }
			set { edit.Text = value; }
		}
		public string GetCallbackResult() {
			// Result is "<clientId>><<encoded text>", with "><" as separator. For example,
			// "ctl00_Edit><Sales &amp; Cost". The client splits on it to find the box; the text is
			// attribute-encoded so it cannot break the markup.
			return edit.ClientID + "><" + HttpUtility.HtmlAttributeEncode(Text);
		}
		/// <summary>
		/// A null or empty script hides Find. Otherwise the click runs the script after 400 ms, and
		/// processOnServer = false keeps the click from posting back.
		/// </summary>
		public void SetFindButtonClientScript(string value) {
			if (!string.IsNullOrEmpty(value)) {
				findButton.ClientSideEvents.Click = "function(sender, e) { window.setTimeout(function(){" + value + "}, 400);  e.processOnServer = false; }";
			}
			else {
				findButton.Visible = false;
			}
		}
		private void hidden_ValueChanged(object sender, EventArgs e) {
			if (valueChangedEvent != null) {
				valueChangedEvent.Invoke(this, EventArgs.Empty);
			}
		}
		public override void Dispose() {
			// The finally ensures base.Dispose runs even if unsubscribing throws.
			try {
				if (Hidden != null) {
					Hidden.ValueChanged -= new EventHandler(hidden_ValueChanged);
				}
			}
			finally {
				base.Dispose();
			}
		}
		protected override void OnPreRender(EventArgs e) {
			isPrerendered = true;
			// Without AllowEdit, both buttons are hidden, which also overrides any Find script set
			// earlier.
			if (AllowEdit) {
				SetClearButtonClientScript();
			}
			else {
				findButton.Visible = false;
				clearButton.Visible = false;
			}
			base.OnPreRender(e);
		}
		protected override void Render(HtmlTextWriter writer) {
			if (!isPrerendered) {
				OnPreRender(EventArgs.Empty);
			}
			base.Render(writer);
		}
		/// <summary>
		/// Built at pre-render because ClientID depends on the control's final place in the
		/// naming-container tree.
		/// </summary>
		private void SetClearButtonClientScript() {
			// Doubled braces are String.Format escapes for literal JavaScript braces. The script
			// clears the hidden field, shows CaptionHelper.NullValueText, and raises the client
			// ValueChanged without posting back.
			clearButton.ClientSideEvents.Click =
				String.Format(@"function (s, e) {{
	document.getElementById('{0}').value = '';
	var textBox = aspxGetControlCollection().Get('{1}');
	textBox.SetValue('{2}');
debugger;
	textBox.RaiseValueChangedEvent();
	e.processOnServer = false;
}}", Hidden.ClientID, TextBox.ClientID, CaptionHelper.NullValueText);
		}
	}
}
