// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp.Win.Templates {
    // The popup form of lookup windows (TemplateContext.LookupWindow).
    public class LookupForm : DetailViewForm, ILookupPopupFrameTemplate {
        public bool IsSearchEnabled { get; set; }
        // The lookup form has no search box of its own.
        public void SetStartSearchString(string searchString) {
        }
    }
}
