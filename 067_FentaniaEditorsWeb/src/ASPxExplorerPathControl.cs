/*
 * Builds a horizontal breadcrumb menu for an explorer list editor, starting with a root item and
 * followed by the current node's ancestors and the node itself. The menu is thrown away and
 * rebuilt on page load and each time the editor raises CurrentNodeChanged. The subscription is
 * made in the constructor and removed in Dispose. Clicks are handled in the browser by one script
 * assembled while the items are created: it compares the clicked item's name against each item and
 * runs the editor's open-folder script for the matching node's key.
 */
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.Persistent.Base.General;
using DevExpress.Web;
using DevExpress.Web.ASPxMenu;
using Fentania.Base;
using System;
namespace Fentania.Editors.Web {
	public class ASPxExplorerPathControl : DevExpress.Web.ASPxPanel.ASPxPanel {
	    public const string RootObjectCaptionNodeName = "RootObjectCaption";
        public ASPxExplorerPathControl(ASPxExplorerListEditor aspxExplorerListEditor) {
			ASPxExplorerListEditor = aspxExplorerListEditor;
			Separator = " / ";
            RootObjectCaption = DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText("Texts", RootObjectCaptionNodeName, "Root");
			ASPxExplorerListEditor.CurrentNodeChanged += TreeListEditor_CurrentNodeChanged;
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			UpdateControls();
		}
		public override void Dispose() {
			ASPxExplorerListEditor.CurrentNodeChanged -= TreeListEditor_CurrentNodeChanged;
			base.Dispose();
		}
		private void TreeListEditor_CurrentNodeChanged(object sender, EventArgs e) {
			UpdateControls();
		}
		/// <summary>
		/// Rebuilds from scratch, so the Menu property points to a new instance after every call.
		/// </summary>
		protected virtual void UpdateControls() {
			Controls.Clear();
			var menu = RenderHelper.CreateASPxMenu();
			Menu = menu;
			menu.ID = "PathControl";
			menu.AutoSeparators = AutoSeparatorMode.RootOnly;
			menu.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
			menu.SkinID = "ExplorerListEditorPath";
			var script = "";
			var item = CreateMenuItem(ASPxExplorerListEditor.RootValue, ref script);
			item.Text = RootObjectCaption;
			ASPxImageHelper.SetImageProperties(item.Image, "OpenRootFolder");
			menu.Items.Add(item);
			// Walks upward from the current node, or from the root when there is no current node,
			// until the root value is reached.
			for (var obj = ASPxExplorerListEditor.CurrentNode ?? ASPxExplorerListEditor.RootValue
				; obj != ASPxExplorerListEditor.RootValue; obj = GetParent(obj, ASPxExplorerListEditor.CurrentHierarchyName)) {
				// A null parent ends the walk early, before GetParent would throw on it. This
				// happens for objects that implement neither hierarchy interface.
				if (obj == null) break;
				// Inserting at index 1 keeps the root first and puts the deepest node last. For
				// current node C with parent B under the root, the menu goes [Root, C] and then
				// [Root, B, C].
				menu.Items.Insert(1, CreateMenuItem(obj, ref script));
			}
			// The item handlers collected for every item run inside one client handler. Setting
			// processOnServer to false keeps the click from posting back.
			menu.ClientSideEvents.ItemClick = string.Format("function(s,e){{e.processOnServer=false;\n{0}}}", script);
			Controls.Add(menu);
		}
		/// <summary>
		/// IHierarchyNode is checked before ITreeNode. Any other object yields null, which stops
		/// the path loop.
		/// </summary>
		private object GetParent(object obj, string hierarchyName) {
			if (obj == null) throw new ArgumentNullException("obj");
			if (!(obj as IHierarchyNode == null)) return (obj as IHierarchyNode).GetHierarchyParent(hierarchyName);
			if (!(obj as ITreeNode == null)) return (obj as ITreeNode).Parent;
			return null;
		}
		/// <summary>
		/// A null key gives the name "n". The same name is tested in the client script, which ties
		/// each item to its node's open-folder call.
		/// </summary>
		private MenuItem CreateMenuItem(object node, ref string script) {
			var key = ASPxExplorerListEditor.GetKeyObjectAsString(node);
			var res = new MenuItem { Name = string.Format("n{0}", (key ?? "")) };
			if (node != null) {
				var name = GetName(node);
				// Nodes with an empty or whitespace name are shown as "-".
				res.Text = string.IsNullOrWhiteSpace(name) ? "-" : name;
				res.ToolTip = string.Format("{0} '{1}'", DevExpress.ExpressApp.Utils.CaptionHelper.GetLocalizedText("Texts", "OpenFolderActionCaption", "Open folder")
                    , res.Text);
				var imp = node as ITreeNodeImageProvider;
				if (imp != null) {
					string imgName;
					imp.GetImage(out imgName);
					ASPxImageHelper.SetImageProperties(res.Image, imgName);
				}
			}
			// Runs for the root item too, so clicking the root opens the root folder.
			script += string.Format("if (e.item.name == '{0}') {1};\n", res.Name, ASPxExplorerListEditor.GetScriptOpenFolder(key));
			return res;
		}
		private string GetName(object obj) {
			if (obj == null) throw new ArgumentNullException("obj");
			// Unlike GetParent, this checks ITreeNode before IHierarchyNode.
			if (!(obj as ITreeNode == null)) return (obj as ITreeNode).Name;
			if (!(obj as IHierarchyNode == null)) return (obj as IHierarchyNode).GetHierarchyNodeName(ASPxExplorerListEditor.CurrentHierarchyName);
			return null;
		}
		public ASPxExplorerListEditor ASPxExplorerListEditor { get; private set; }
		public string Separator { get; set; }
		public string RootObjectCaption { get; set; }
		public ASPxMenu Menu { get; private set; }
	}
}
