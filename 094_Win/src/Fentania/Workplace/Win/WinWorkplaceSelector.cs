/*
 * Windows Forms workplace selector that hooks the selector window's template customization and
 * resizes its popup form to 500 by 200 pixels.
 */
using System;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Templates;

namespace Fentania.Workplace.Win {
    public class WinWorkplaceSelector : WorkplaceSelector {
        public WinWorkplaceSelector(WorkplaceManager manager) : base(manager) {
            SelectorWindow.CustomizeTemplate += new EventHandler<CustomizeTemplateEventArgs>(selectorWindow_CustomizeTemplate);
        }
        private void selectorWindow_CustomizeTemplate(object sender, CustomizeTemplateEventArgs e) {
            // The cast throws if the template is anything other than a PopupForm.
            PopupForm popupForm = (PopupForm)e.Template;
            popupForm.Size = new Size(500, 200);
        }
    }
}
