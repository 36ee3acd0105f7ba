/*
 * Shows an integer property as a full-width ASPxProgressBar with its position displayed, in both
 * view and edit mode. Control creation goes through TemplateResolverHelper, which falls back to
 * the base CreateControlCore. That base method builds the mode-specific control, and both modes
 * use CreateControl.
 */
namespace Fentania.Editors.Web
{
    using System;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.Persistent.Base;
    using DevExpress.Web.ASPxEditors;
    using System.Web.UI.WebControls;

    public class ASPxProgressBarPropertyEditor : ASPxPropertyEditor, ISupportTemplate
    {
        public TemplateResolverHelper Helper { get; set; }

        public ASPxProgressBarPropertyEditor(Type objectType, IModelMemberViewItem info) : base(objectType, info)
        {
            Helper = new TemplateResolverHelper(this, base.CreateControlCore);
        }

        protected override object CreateControlCore()
        {
            return Helper.CreatePropertyEditorTemplate();
        }

        public string CurrentTemplatePath
        {
            get { return Helper.CurrentTemplatePath; }
        }

        protected override System.Web.UI.WebControls.WebControl CreateEditModeControlCore()
        {
            return CreateControl();
        }

        protected override System.Web.UI.WebControls.WebControl CreateViewModeControlCore()
        {
            return CreateControl();
        }

        public ASPxProgressBar ProgressBar { get; private set; }

        /// <summary>
        /// The bar starts at 0, and a non-null value is copied into Position and Value. For
        /// example, 42 sets both to 42. The unboxing cast needs the property to hold an int.
        /// </summary>
        internal WebControl CreateControl()
        {
            ProgressBar = new ASPxProgressBar
            {
                ShowPosition = true,
                Width = Unit.Percentage(100),
                Position = 0,
                Value = 0
            };
            if (PropertyValue != null)
            {
                ProgressBar.Position = (int)PropertyValue;
                ProgressBar.Value = (int)PropertyValue;
            }
            return ProgressBar;
        }

        /// <summary>
        /// Later reads update only Position, and only on the bar most recently created.
        /// </summary>
        protected override void ReadViewModeValueCore()
        {
            base.ReadViewModeValueCore();
            if (ProgressBar != null && PropertyValue != null)
            {
                ProgressBar.Position = (int)PropertyValue;
            }
        }

        /// <summary>
        /// Reports support for inline editing, such as in list views.
        /// </summary>
        public override bool SupportInlineEdit
        {
            get
            {
                return true;
            }
        }
    }
}
