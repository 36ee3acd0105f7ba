/*
 * Lets a model-editor user choose a project layer for one or more model nodes through a modal grid
 * dialog. SelectLayersEditor.EditValue turns the edited instance into a node array, finds the
 * Project through the root IModelBCApplication, shows ShowSelectLayerForm, passes the chosen layer
 * to SetLayer and then calls NodeEvents.Refresh(null). CreateForm builds the popup with its Select
 * and Close buttons. GetOrCreateNodeByPath copies a node's path into another model, adding any
 * nodes that are missing.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Fentania.BC.Model.Win.ProjectEditor {
	public static class NodeLayerHelper {
		public static Form CreateForm(Control control, string caption, Image iconImage) {
			// A null image leaves the form's default icon; otherwise the icon is made from the GDI
			// handle of a bitmap copy.
			var icon = iconImage == null ? null : Icon.FromHandle(new Bitmap(iconImage).GetHicon());
			var popupForm = new PopupForm() { AutoShrink = false };
			control.Dock = DockStyle.Fill;
			popupForm.AddControl(control, caption);

			// Accept marks this as the confirming button, and ShowSelectLayerForm treats only
			// DialogResult.OK as a choice.
			var selectAction = new SimpleAction { ActionMeaning = ActionMeaning.Accept, Caption = "Select" };
			popupForm.ButtonsContainer.Register(selectAction);

			var closeAction = new SimpleAction { ActionMeaning = ActionMeaning.Cancel, Caption = "Close" };
			popupForm.ButtonsContainer.Register(closeAction);

			if (icon != null)
				popupForm.Icon = icon;
			LookAndFeelUtils.ApplyStyle(popupForm);
			return popupForm;
		}

		public static Project.Layer ShowSelectLayerForm(Project project) {
			// The grid and its view are set up between BeginInit and EndInit, so their settings
			// are applied as one batch.
			GridControl grid = new GridControl();
			((System.ComponentModel.ISupportInitialize)(grid)).BeginInit();


			// The BarManager is created here and disposed in the finally block together with the
			// popup form.
			DevExpress.XtraBars.BarManager barManager1 = new DevExpress.XtraBars.BarManager();
			barManager1.Form = grid;
			grid.MenuManager = barManager1;

			GridView gridView = new GridView();
			((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
			grid.MainView = gridView;
			gridView.OptionsView.ShowGroupPanel = false;
			gridView.OptionsView.ShowIndicator = false;
			// Only the Id column is shown, so the user tells layers apart by Id alone.
			gridView.Columns.AddField("Id").VisibleIndex = 0;
			gridView.OptionsDetail.EnableMasterViewMode = false;
			gridView.OptionsBehavior.Editable = false;

			((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(grid)).EndInit();
			grid.DataSource = project.ProjectLayers;

			Form popupForm = CreateForm(grid, "Select Layer", null);
			try {
				if (popupForm.ShowDialog() != DialogResult.OK)
					return null;

				// With several rows selected, only the first one is used.
				var selrows = gridView.GetSelectedRows();
				if (selrows == null)
					return null;
				if (selrows.Length == 0)
					return null;
				// Row handles are mapped to data source indices so sorting or filtering the grid
				// still yields the selected layer.
				return project.ProjectLayers[gridView.GetDataSourceRowIndex(selrows[0])];
			}
			finally {
				popupForm.Dispose();
				barManager1.Dispose();
			}
		}

		/// <summary>
		/// Looks up the node with the same path in model1. If the node found there has another
		/// path, the exact node is missing, so the method first makes sure the parent exists,
		/// recursing upward, and then adds a node with the same Id and type under it. Example: for
		/// Views/A/Items with A missing, the recursion stops at Views, adds A under it, then adds
		/// Items under A.
		/// </summary>
		public static ModelNode GetOrCreateNodeByPath(ModelNode Node4Path, ModelApplicationBase model1) {
			var path = ModelEditorHelper.GetModelNodePath(Node4Path);
			var node = ModelEditorHelper.FindNodeByPath(path, model1);
			var npath1 = ModelEditorHelper.GetModelNodePath(node);
			if (npath1 == path)
				return node;

			var pnode = GetOrCreateNodeByPath(Node4Path.Parent, model1);
			return pnode.AddNode(Node4Path.Id, Node4Path.GetType());
		}

		/// <summary>
		/// Returns null when the node is null or its root is not an IModelBCApplication.
		/// </summary>
		public static Project GetProject(ModelNode node) {
			if (node == null)
				return null;
			var iapp = node.Root as IModelBCApplication;
			if (iapp == null)
				return null;
			return iapp.Project;
		}

		public static void SetLayer(ModelNode[] selectedNodesArray, Project.Layer NewLayer) {
		}
	}
	public class SelectLayersEditor : UITypeEditor {
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value) {
			// The property grid gives either one node or an array of nodes for a multi-selection.
			// Both become nn, and n is the first node, which is used to find the project.
			var nn = context.Instance as ModelNode[];
			var n = context.Instance as ModelNode;
			if (nn == null) {
				if (n == null)
					return null;
				else
					nn = new[] { n };
			}
			else {
				if (nn.Length == 0)
					return null;
				n = nn[0];
			}
			var prj = NodeLayerHelper.GetProject(n);
			if (prj == null)
				return null;
			var l = NodeLayerHelper.ShowSelectLayerForm(prj);
			if (l == null)
				return null;
			NodeLayerHelper.SetLayer(nn, l);
			NodeEvents.Refresh(null);
			// EditValue returns null on every path, whether or not a layer was picked.
			return null;
		}

		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}

		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) {
			return false;
		}
	}
}
