/*
 * Shows a string property holding a file path as a spreadsheet control in web views. Reading the
 * value closes any open document and opens the file at that path, with the file's folder as the
 * control's work directory.
 */
namespace Fentania.Reports.Excel.Web
{
	using System.IO;
	using System.Web.UI.WebControls;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Web.Editors.ASPx;
	using DevExpress.Web.ASPxSpreadsheet;
	using System;

	[PropertyEditor(typeof(string), false)]
	public class ASPxSpreadsheetPropertyEditor : ASPxPropertyEditor {

		public ASPxSpreadsheetPropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model) {
		}
		protected override WebControl CreateEditModeControlCore() {
			return this.spreadsheet = new ASPxSpreadsheet();
		}
		/// <summary>
		/// Left empty, so no immediate post-data script is attached to the spreadsheet control.
		/// </summary>
		protected override void SetImmediatePostDataCompanionScript(string script) {
		}
		protected override void ReadEditModeValueCore() {
			base.ReadEditModeValueCore();
			var filePath = this.PropertyValue as string;
			// A null or non-string value skips the reload and leaves whatever document is already
			// open.
			if (filePath != null) {
				this.spreadsheet.WorkDirectory = Path.GetDirectoryName(filePath);
				this.spreadsheet.Close();
				this.spreadsheet.Open(filePath);
			}
		}
		ASPxSpreadsheet spreadsheet;
	}
}
