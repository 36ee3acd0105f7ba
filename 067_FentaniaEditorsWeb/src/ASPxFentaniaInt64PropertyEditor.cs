using System;
using System.ComponentModel;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Xpo;
using Fentania.Editors.Model;
using Fentania.Editors.NumericEditors;
using Fentania.Editors.Web;
using ASPx = DevExpress.Web.ASPxEditors;

namespace Fentania.Editors.Web
{
    public class ASPxFentaniaInt64PropertyEditor : ASPxInt64PropertyEditor, ISupportTemplate
    {
        private readonly IModelMemberSpinEdit _model;
        
        public TemplateResolverHelper Helper { get; set; }

        public ASPxFentaniaInt64PropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
            _model = model.ModelMember as IModelMemberSpinEdit;
            Helper = new TemplateResolverHelper(this, base.CreateControlCore);
        }

        /// <summary>
        /// The helper may return a template wrapping the stock Int64 control rather than the
        /// control alone.
        /// </summary>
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

            // No spin setup happens when there is no editor control or no spin model settings.
            if (Editor == null || _model == null)
                return;

            ASPxSpinHelper.ControlSetup(Editor, _model, NumericEditorsEnum.LongPropertyEditor);
        }
    }
}
