/*
 * Web form of TabbedDetailPropertyEditor: its control comes from TemplateResolverHelper, and
 * CreateEditorTemplateCore supplies a new WebTabbedDetailPropertyEditorTemplate bound to this
 * editor.
 */
namespace Fentania.Editors.Web {
	using System;
	
	using System.Diagnostics.CodeAnalysis;
	using System.Web.UI;

	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Editors;
	using DevExpress.ExpressApp.Model;

	public class WebTabbedDetailPropertyEditor : TabbedDetailPropertyEditor, ISupportTemplate {
		public WebTabbedDetailPropertyEditor(Type objectType, IModelMemberViewItem model)
			: base(objectType, model) {
				// The non-virtual base delegate gives the helper the inherited creation, not the
				// override below.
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

		/// <summary>
		/// Hides the base Control with a typed view; the cast throws InvalidCastException when the
		/// control is not a WebTabbedDetailPropertyEditorTemplate.
		/// </summary>
		public new WebTabbedDetailPropertyEditorTemplate Control {
			get { return (WebTabbedDetailPropertyEditorTemplate)base.Control; }
		}
		protected override ITabbedDetailPropertyEditorTemplate CreateEditorTemplateCore() {
			return new WebTabbedDetailPropertyEditorTemplate(this);
		}
	}
}
