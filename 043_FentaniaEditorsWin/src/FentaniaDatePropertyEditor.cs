/*
 * Extends the standard date editor so that, when the model's mask type is DateTime or Default and
 * the date-time view item has SkipSeparator set, the date-edit mask becomes
 * DateTimeAdvancingCaret; every other setting comes from the base setup.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win
{
    public class FentaniaDatePropertyEditor : DatePropertyEditor
    {
        public FentaniaDatePropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) { }

        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            base.SetupRepositoryItem(item);
            // Construct mask, require mask type
            if ((Model.EditMaskType == EditMaskType.DateTime || Model.EditMaskType == EditMaskType.Default) && Model.DateTimeViewItem().SkipSeparator)
            {
                // Repository items of any other kind pass through unchanged.
                var editor = item as RepositoryItemDateEdit;
                if (editor != null)
                    editor.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            }
        }
    }
}
