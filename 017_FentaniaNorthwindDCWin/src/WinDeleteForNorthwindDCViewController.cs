/*
 * A delete-objects view controller that adds its own Deleting event and a protected method for
 * raising it, on top of the base controller's behaviour. The constructor registers an empty action
 * container and sets a read-only auto-commit flag.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using System.Windows.Forms;

namespace Fentania.Northwind.DC.Win {
	public class WinDeleteForNorthwindDCViewController : DevExpress.ExpressApp.SystemModule.DeleteObjectsViewController {
		/// <summary>
		/// Read-only and set only in the constructor, so every instance has false.
		/// </summary>
		private readonly bool _autoCommit;
		private IContainer components;
		public WinDeleteForNorthwindDCViewController() {
			this.InitializeComponent();
			this.RegisterActions(this.components);
			_autoCommit = false;
		}
		public event System.EventHandler<DevExpress.ExpressApp.DeletingEventArgs> Deleting;
		/// <summary>
		/// Raises Deleting with this controller as sender; when no handler is attached, the call
		/// returns without doing anything.
		/// </summary>
		protected void OnDeleting(DevExpress.ExpressApp.DeletingEventArgs args) {
			if(Deleting != null) {
				Deleting(this, args);
			}
		}
		protected override void Dispose(bool disposing) {
			if(disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
