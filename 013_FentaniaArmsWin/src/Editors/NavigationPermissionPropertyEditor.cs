/*
 * Hosts the navigation permission tree as the Windows Forms editor for NavigationAccessList
 * properties, binding the control's Info to the edited value. Setup stores the application, and
 * OnControlCreated later hands it to the control to build its tree. A user change comes back
 * through ValueChanged and is written to PropertyValue.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraNavBar;
using DevExpress.ExpressApp.SystemModule;
namespace Fentania.Arms.Win.Editors {
	[PropertyEditor(typeof(NavigationAccessList))]
	public class NavigationPermissionPropertyEditor : WinPropertyEditor, IComplexViewItem {
		private IObjectSpace m_ObjectSpace = null;
		private XafApplication m_Application = null;
		public NavigationPermissionPropertyEditor(System.Type objectType, IModelMemberViewItem info)
			: base(objectType, info) {
			this.ControlBindingProperty = "Info";
		}
		protected override object CreateControlCore() {
			return new NavigationPermissionEditControl();
		}
		public NavigationPermissionEditControl EditControl {
			get {
				if(Control == null)
					return null;
				return (NavigationPermissionEditControl)Control;
			}
		}
		protected override void OnControlCreated() {
			base.OnControlCreated();
			EditControl.ValueChanged += new EventHandler(Control_ValueChanged);
			EditControl.Application = m_Application;
		}
		private void Control_ValueChanged(object sender, EventArgs e) {
			if(EditControl != null) {
				// Changes are written back only once the control is data-bound.
				if(EditControl.DataBindings.Count > 0) {
					OnControlValueChanged();
					PropertyValue = EditControl.Info;
				}
			}
		}
		#region IComplexViewItem Members
		public void Setup(IObjectSpace objectSpace, XafApplication application) {
			m_ObjectSpace = objectSpace;
			m_Application = application;
		}
		#endregion
	}
}
