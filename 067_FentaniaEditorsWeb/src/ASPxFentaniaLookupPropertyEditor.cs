/*
 * Gives the stock lookup property editor a control created by
 * TemplateResolverHelper.CreatePropertyEditorTemplate instead of by the inherited
 * CreateControlCore; everything else about the lookup stays inherited.
 */
namespace Fentania.Editors.Web {
	using System.Diagnostics.CodeAnalysis;
	using System.Web.UI;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxClasses;

	public class ASPxFentaniaLookupPropertyEditor : ASPxLookupPropertyEditor, ISupportTemplate {
		#region ISupportTemplate Members

		public TemplateResolverHelper Helper { get; set; }

		public ASPxFentaniaLookupPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
			: base(objectType, model) {
			// The delegate to base.CreateControlCore binds non-virtually, so the helper can call
			// the inherited lookup control creation without recursing into the override below; a
			// null Helper makes CreateControlCore throw.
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
