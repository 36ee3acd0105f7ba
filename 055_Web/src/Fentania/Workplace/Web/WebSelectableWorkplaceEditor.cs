/*
 * Property editor for string members that edits the value through a combo box filled with the
 * names of the known workplaces. The edit-mode control is created first, then SetupControl fills
 * it, and value changes flow back through the base class's change handler until the links to the
 * control are broken.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.Web;
using DevExpress.Web.ASPxEditors;
using Fentania.Workplace;

namespace Fentania.Workplace.Web
{
    [PropertyEditor(typeof(String), false)]
    public class WebSelectableWorkplaceEditor : ASPxPropertyEditor
    {
        private ASPxComboBox dropDownControl;

        public WebSelectableWorkplaceEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
        }

        protected override void SetupControl(WebControl control)
        {
            if (ViewEditMode == DevExpress.ExpressApp.Editors.ViewEditMode.Edit)
            {
                // Items are added only in edit mode, and the names come from the shared manager,
                // so its list must be populated by then.
                foreach (WorkplaceDescriptor workplace in WorkplaceManager.Instance.WorkplaceList)
                {
                    ((ASPxComboBox)control).Items.Add(workplace.Name);
                }
            }
        }

        protected override WebControl CreateEditModeControlCore()
        {
            dropDownControl = RenderHelper.CreateASPxComboBox();
            dropDownControl.ValueChanged += ExtendedEditValueChangedHandler;
            return dropDownControl;
        }

        public override void BreakLinksToControl(Boolean unwireEventsOnly)
        {
            if (dropDownControl != null)
            {
                // Unhooking the handler keeps a released combo box from still pushing values into
                // this editor.
                dropDownControl.ValueChanged -= ExtendedEditValueChangedHandler;
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
    }
}
