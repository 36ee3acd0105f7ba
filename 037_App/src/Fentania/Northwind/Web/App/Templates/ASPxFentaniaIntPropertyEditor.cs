/*
 * Replaces the default layout of an integer property editor in a web view. When the editor renders
 * as a Label rather than an ASPxSpinEdit, the label is swapped for a percentage progress bar
 * showing the property value. Outside list views, ValueRead keeps the bar in step with the
 * property.
 */
#region Using Directives
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using Fentania.Editors.Web;
using DevExpress.Web.ASPxEditors;
#endregion
namespace Fentania.Northwind.Web.App.Templates
{
	public class ASPxFentaniaIntPropertyEditor : PropertyEditorTemplateBase, ICustomTemplate
	{
		/// <summary>
		/// Placeholder that holds the editor's rendered table, exposed through ICustomTemplate.
		/// </summary>
		protected PlaceHolder DefaultControl;
		System.Web.UI.WebControls.PlaceHolder ICustomTemplate.DefaultControl
		{
			get { return DefaultControl; }
			set { DefaultControl = value; }
		}
		public override void Setup(object editor)
		{
			base.Setup(editor);
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// This assumes the same layout: a TableEx with the editor control in row 0, cell 1.
			TableEx childControl = DefaultControl.Controls[0] as TableEx;
			if (childControl.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxSpinEdit))
			{
				// In the spin-edit case the control is left as rendered.
				ASPxSpinEdit editor = (ASPxSpinEdit)childControl.Rows[0].Cells[1].Controls[0];
			}
			else if (childControl.Rows[0].Cells[1].Controls[0].GetType() == typeof(Label))
			{
				// Only non-list views keep listening for later value reads.
				if (!(Editor.Model.ParentView is DevExpress.ExpressApp.Model.IModelListView))
				{
					Editor.ValueRead += Editor_ValueRead;
				}
				// The bar runs from 0 to 100 and shows a percentage. A property value of 45 shows
				// as 45%.
				ASPxProgressBar progressBar = new ASPxProgressBar
				{
					Minimum = 0,
					Maximum = 100,
					DisplayMode = DevExpress.Web.ASPxProgressBar.ProgressBarDisplayMode.Percentage,
					Width = Unit.Percentage(100),
					Value = Editor.PropertyValue
				};
				// After this swap the cell holds the progress bar, which is what Editor_ValueRead
				// looks for.
				childControl.Rows[0].Cells[1].Controls.Clear();
				childControl.Rows[0].Cells[1].Controls.Add(progressBar);
			}
		}

		private void Editor_ValueRead(object sender, EventArgs e)
		{
			TableEx childControl = DefaultControl.Controls[0] as TableEx;
			if (childControl.Rows[0].Cells[1].Controls[0].GetType() == typeof(ASPxProgressBar))
			{
				ASPxProgressBar editor = (ASPxProgressBar)childControl.Rows[0].Cells[1].Controls[0];
				// The bar is updated only when its current value differs from the property value.
				if (editor.Value != Editor.PropertyValue)
				{
					editor.Value = Editor.PropertyValue;
				}
			}
		}
	}
}
