/*
 * A modal property-grid editor that lets the user pick an object from the model's
 * ICnPUser_LookupListView and returns that object's text. EditValue builds a fresh object space
 * and a list view from that model node, shows it inside a LookupForm, then reads the view's
 * current object. If there is no XafApplication or no current object, the incoming value is
 * returned unchanged.
 */
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Actions;

namespace Fentania.BC.Model.Win.Editors {
	public class SelectUserEditor : UITypeEditor {
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value) {
			var application = Project.Instance.XafApplication;
			// Without a running application there is no model to build the lookup from, so the
			// property keeps its old value.
			if (application == null)
				return value;
            var os = application.CreateObjectSpace();
			var lv = application.Model.Views["ICnPUser_LookupListView"] as IModelListView;
			var lv1 = application.CreateListView(os, lv.ModelClass.TypeInfo.Type, true);
			var f = new LookupForm();
			f.SetView(lv1);
			var fc = application.CreateController<FindLookupNewObjectDialogController>();
			var popupAction = new PopupWindowShowAction();
			f.ShowDialog();
			// The result defaults to the incoming value, so the property is overwritten only when
			// the list view ends with a current object.
			object result = value;
			if (lv1.CurrentObject != null)
				result = lv1.CurrentObject.ToString();
			// Disposal runs form, then view, then the object space that the view's objects belong
			// to.
			f.Dispose();
			lv1.Dispose();
			os.Dispose();
			return result;
		}
		public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context) {
			return false;
		}
		public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}
	}
}
