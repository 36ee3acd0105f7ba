/*
 * Restricts a DevExpress XAF controller to detail views whose object type is exactly
 * IDocflowProperty; the designer half sets the detail-view target, and OnViewChanged adds the type
 * check. While active, the controller attaches ViewControlsCreating to the view's ControlsCreating
 * event and detaches it on deactivation. SetViewItemProperties copies editor settings from a term
 * model node onto a property editor model node for derived controllers to call.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Model;

namespace Fentania.Docflow.Controllers {
    public partial class UsePropertiesTermsViewController : ViewController<DetailView> {
        public UsePropertiesTermsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated() {
            base.OnActivated();
            // Paired with the removal in OnDeactivated so the handler never stays attached to a
            // view the controller has left.
            View.ControlsCreating += ViewControlsCreating;
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            if (View != null && View.ObjectTypeInfo != null) {
                // Uses exact type equality, so a view of a type derived from IDocflowProperty
                // turns the "UseTermsActive" item false and deactivates the controller.
                Active.SetItemValue("UseTermsActive", View.ObjectTypeInfo.Type == typeof(Docflow.DC.IDocflowProperty));
            }
        }

        /// <summary>
        /// Empty here; it is virtual, so a derived controller supplies the work done while the
        /// view's controls are being created.
        /// </summary>
        public virtual void ViewControlsCreating(Object sender, EventArgs e) {
        }

        public virtual void PropertyEditorCustomFindDetailView(Object sender, EventArgs e) {
        }

        /// <summary>
        /// Every setting is copied unconditionally, so null or default values on the term overwrite
        /// whatever the editor node held.
        /// </summary>
        protected void SetViewItemProperties(IModelPropertyEditor item, IModelBCTerm term) {
            item.AllowEdit = term.AllowEdit;
            item.ImmediatePostData = term.ImmediatePostData;
            item.IsPassword = term.IsPassword;
            item.LookupEditorMode = term.LookupEditorMode;
            item.DataSourceCriteria = term.DataSourceCriteria;
            item.DataSourcePropertyIsNullCriteria = term.DataSourcePropertyIsNullCriteria;
            item.DataSourcePropertyIsNullMode = term.DataSourcePropertyIsNullMode;
            item.LookupProperty = term.LookupProperty;
            item.DisplayFormat = term.DisplayFormat;
            item.EditMask = term.EditMask;
            item.ToolTip = term.ToolTip;
            item.DataSourceCriteriaProperty = term.DataSourceCriteriaProperty;
            item.DataSourceProperty = term.DataSourceProperty;
            item.PredefinedValues = term.PredefinedValues;
            item.EditMaskType = term.EditMaskType;
            item.RowCount = term.RowCount;
            item.CaptionForFalse = term.CaptionForFalse;
            item.CaptionForTrue = term.CaptionForTrue;
            item.ImageForFalse = term.ImageForFalse;
            item.ImageForTrue = term.ImageForTrue;
            item.MaxLength = term.MaxLength;
            item.ImageSizeMode = term.ImageSizeMode;
            // Tooltip icon and title exist only on nodes implementing IModelToolTipOptions; other
            // nodes skip them.
            if (item is IModelToolTipOptions) {
                ((IModelToolTipOptions)item).ToolTipIconType = term.ToolTipIconType;
                ((IModelToolTipOptions)item).ToolTipTitle = term.ToolTipTitle;
            }
        }

        protected override void OnDeactivated() {
            View.ControlsCreating -= ViewControlsCreating;
            base.OnDeactivated();
        }
    }
}
