/*
 * Redirects control creation of the stock object property editor to
 * TemplateResolverHelper.CreatePropertyEditorTemplate in place of the inherited CreateControlCore.
 */
namespace Fentania.Editors.Web {
	using System.Diagnostics.CodeAnalysis;
	using System.Web.UI;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Web.Editors.ASPx;

	public class ASPxFentaniaObjectPropertyEditor : ASPxObjectPropertyEditor, ISupportTemplate {
		#region ISupportTemplate Members

		public TemplateResolverHelper Helper { get; set; }

		public ASPxFentaniaObjectPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			// Binding base.CreateControlCore gives the helper the inherited creation, not the
			// override, so calling it cannot recurse; CreateControlCore depends on Helper staying
			// non-null.
			Helper = new TemplateResolverHelper(this, base.CreateControlCore);
		}

		protected override object CreateControlCore() {
			return Helper.CreatePropertyEditorTemplate();
		}

		public string CurrentTemplatePath {
			get { return Helper.CurrentTemplatePath; }
		}
		#endregion
	}
}
