/*
 * Replaces the default layout of an image property editor in a web view. When the editor renders
 * as a DropDownImageEdit, the button inside it is disabled while the property has no value. In a
 * detail view in edit mode, the template also subscribes to ValueRead once, so the button is
 * enabled or disabled again when the value is next read.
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
using DevExpress.Web.ASPxEditors;
using Fentania.Editors.Web;
#endregion

namespace Fentania.Northwind.Web.App.Templates
{
	public class ASPxFentaniaImagePropertyEditor : PropertyEditorTemplateBase, ICustomTemplate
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

			// This assumes the first child is a TableEx whose editor sits in row 0, cell 1. If it
			// is not a TableEx, the as-cast gives null and the next line throws.
			TableEx childControl = DefaultControl.Controls[0] as TableEx;
			if (childControl.Rows[0].Cells[1].Controls[0].GetType() == typeof(DropDownImageEdit))
			{
				// The button is taken as the second child control of the DropDownImageEdit.
				ASPxButton editor = (ASPxButton)childControl.Rows[0].Cells[1].Controls[0].Controls[1];
				// Only detail views in edit mode get the ValueRead subscription, so a value that
				// arrives later can enable the button.
				if (!(Editor.Model.ParentView is DevExpress.ExpressApp.Model.IModelListView) && ((DevExpress.ExpressApp.DetailView)Editor.View).ViewEditMode == DevExpress.ExpressApp.Editors.ViewEditMode.Edit)
				{
					if (Editor.PropertyValue == null)
					{
						editor.Enabled = false;
					}
					Editor.ValueRead += Editor_ValueRead;
				}
				// List views disable the button for a null value but never re-check it.
				if (Editor.Model.ParentView is DevExpress.ExpressApp.Model.IModelListView && Editor.PropertyValue == null)
				{
					editor.Enabled = false;
				}
			}
		}

		/// <summary>
		/// The handler unsubscribes itself on its first run, so it acts once per subscription.
		/// Example: a null value leaves the button disabled, and a value read later enables it.
		/// </summary>
		protected void Editor_ValueRead(object obj, System.EventArgs e)
		{
			TableEx childControl = DefaultControl.Controls[0] as TableEx;
			if (childControl.Rows[0].Cells[1].Controls[0].GetType() == typeof(DropDownImageEdit))
			{
				ASPxButton editor = (ASPxButton)childControl.Rows[0].Cells[1].Controls[0].Controls[1];
				if (!(Editor.Model.ParentView is DevExpress.ExpressApp.Model.IModelListView) && ((DevExpress.ExpressApp.DetailView)Editor.View).ViewEditMode == DevExpress.ExpressApp.Editors.ViewEditMode.Edit)
				{
					Editor.ValueRead -= Editor_ValueRead;
					if (Editor.PropertyValue != null)
					{
						editor.Enabled = true;
					}
					else
					{
						editor.Enabled = false;
					}
				}
			}
		}
	}
}
