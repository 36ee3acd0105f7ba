/*
 * Web version of the status controller that allows editing only for objects in Draft status.
 * UpdateActionState disables the list Edit action under EditDraftKeyName when any selected object
 * is not a draft. The context menu handler turns off the per-row Edit item for non-draft rows. The
 * menu subscription follows view changes, and OnDeactivated drops the key. ClearSelectedObjects
 * unselects rows in grid or tree list editors and then reports the selection change.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.BC;
using System.ComponentModel;
namespace Fentania.BC.Web {
	public class WebStatusViewController : StatusViewController {
		/// <summary>
		/// Key under which this controller votes on the Edit action's Enabled state, so its vote
		/// can be removed without touching others.
		/// </summary>
		protected const string EditDraftKeyName = "Edit draft status";
		private IContextMenuTemplate contextMenu;
		private IContainer components;
		public WebStatusViewController() {
			InitializeComponent();
			RegisterActions(components);
		}
		protected override void ClearSelectedObjects() {
			ListView listView = View as ListView;
			if (listView == null) return;
			if (listView.Editor is ASPxGridListEditor) {
				(listView.Editor as ASPxGridListEditor).UnselectAll();
			}
			if (listView.Editor is ASPxTreeListEditor) {
				(listView.Editor as ASPxTreeListEditor).UnselectAll();
			}
			// OnSelectionChanged is not public, so it is called by reflection to raise the
			// editor's selection change after UnselectAll.
			typeof(ListEditor).GetMethod("OnSelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(listView.Editor, null);
		}
		private void contextMenu_BoundItemCreating(object sender, BoundItemCreatingEventArgs e) {
			ListViewController controller = Frame.GetController<ListViewController>();
			if (controller == null) return;
			if (e.Action != controller.EditAction) return;
			IStatusSupport statusSupport = e.Object as IStatusSupport;
			if (statusSupport == null) return;
			// A row object that does not implement IStatusSupport leaves the item's enabled state
			// unchanged.
			e.Enabled = statusSupport.CurrentStatus == StatusTypes.Draft;
		}
		/// <summary>
		/// The old view's menu is unhooked before the view changes, so its items stop calling this
		/// handler.
		/// </summary>
		protected override void OnViewChanging(View view) {
			base.OnViewChanging(view);
			if (contextMenu != null) {
				contextMenu.BoundItemCreating -= contextMenu_BoundItemCreating;
			}
			contextMenu = null;
		}
		protected override void OnViewChanged() {
			base.OnViewChanged();
			ListView listView = View as ListView;
			if (listView == null) return;
			if (listView.Editor != null) {
				contextMenu = listView.Editor.ContextMenuTemplate;
			}
			if (contextMenu != null) {
				contextMenu.BoundItemCreating += contextMenu_BoundItemCreating;
			}
		}
		protected override void UpdateActionState() {
			base.UpdateActionState();
			ListViewController controller = Frame.GetController<ListViewController>();
			if (controller != null) {
				// Every selected object must implement IStatusSupport, because Cast throws
				// otherwise. For example, selecting two drafts and one non-draft finds that
				// non-draft and disables Edit. An empty selection finds nothing and enables it.
				IStatusSupport statusSupport = View.SelectedObjects.Cast<IStatusSupport>().FirstOrDefault(a => a.CurrentStatus != StatusTypes.Draft);
				controller.EditAction.Enabled[EditDraftKeyName] = statusSupport == null;
			}
		}
		protected override void OnDeactivated() {
			ListViewController controller = Frame.GetController<ListViewController>();
			if (controller != null) {
				// Removing the key, rather than setting it to true, clears this controller's vote
				// so Edit is not left disabled after deactivation.
				controller.EditAction.Enabled.RemoveItem(EditDraftKeyName);
			}
			base.OnDeactivated();
		}
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
		}
		#endregion
	}
}
