/*
 * Gives the stock boolean property editor a control built by
 * TemplateResolverHelper.CreatePropertyEditorTemplate instead of by the inherited
 * CreateControlCore.
 */
namespace Fentania.Editors.Web {
	using System.Diagnostics.CodeAnalysis;
	using System.Web.UI;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Web.Editors.ASPx;

	public class ASPxFentaniaBooleanPropertyEditor : ASPxBooleanPropertyEditor, ISupportTemplate {
		#region ISupportTemplate Members

		public TemplateResolverHelper Helper { get; set; }

		public ASPxFentaniaBooleanPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			// A method group on base binds non-virtually, so the helper reaches the inherited
			// creation rather than the override below; Helper must stay non-null or
			// CreateControlCore throws.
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
