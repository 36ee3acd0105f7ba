/*
 * Decimal property editor for the web that builds its control through a TemplateResolverHelper,
 * which returns either a styled stock spin control or a custom template. After creation it applies
 * the member's spin-edit settings to Editor when the model provides them.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Xpo;
using Fentania.Editors.Model;
using Fentania.Editors.NumericEditors;

namespace Fentania.Editors.Web
{
    public class ASPxFentaniaDecimalPropertyEditor : ASPxDecimalPropertyEditor, ISupportTemplate
    {
        private readonly IModelMemberSpinEdit _model;

        public TemplateResolverHelper Helper { get; set; }

        public ASPxFentaniaDecimalPropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
            _model = model.ModelMember as IModelMemberSpinEdit;
            // The base method group is bound non-virtually, so the helper's factory produces the
            // stock control and never re-enters the override below.
            Helper = new TemplateResolverHelper(this, base.CreateControlCore);
        }

        protected override object CreateControlCore() {
            return Helper.CreatePropertyEditorTemplate();
        }

        public string CurrentTemplatePath
        {
            get
            {
                return Helper.CurrentTemplatePath;
            }
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();

            // A member model without spin-edit settings leaves _model null, and nothing beyond the
            // base setup is applied.
            if (Editor == null || _model == null)
                return;

            ASPxSpinHelper.ControlSetup(Editor, _model, NumericEditorsEnum.DecimalPropertyEditor);
        }
    }
}
