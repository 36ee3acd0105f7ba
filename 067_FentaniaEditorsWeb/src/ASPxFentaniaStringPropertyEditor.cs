/*
 * Has the stock string property editor create its control through
 * TemplateResolverHelper.CreatePropertyEditorTemplate instead of the inherited CreateControlCore.
 */
namespace Fentania.Editors.Web {
	using System;
	
	using System.Diagnostics.CodeAnalysis;
	using System.Web.UI;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;
	using DevExpress.ExpressApp.Web.Editors.ASPx;

	public class ASPxFentaniaStringPropertyEditor : ASPxStringPropertyEditor, ISupportTemplate {
		public ASPxFentaniaStringPropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model) {
				// base.CreateControlCore binds non-virtually, so the helper gets the inherited
				// creation rather than the override; Helper has to stay non-null for
				// CreateControlCore.
				Helper = new TemplateResolverHelper(this, base.CreateControlCore);
		}

		#region ISupportTemplate Members

		public TemplateResolverHelper Helper { get; set; }

		protected override object CreateControlCore() {
			return Helper.CreatePropertyEditorTemplate();
		}

		public string CurrentTemplatePath {
			get { return Helper.CurrentTemplatePath; }
		}
		#endregion
	}
}
