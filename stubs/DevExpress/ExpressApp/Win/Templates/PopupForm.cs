// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Win.Templates {
    // The form of a popup window (TemplateContext.PopupWindow): a detail view form with its buttons.
    public class PopupForm : DetailViewForm {
    }
}
