// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Win.Editors {
    // Marks the popup form of a lookup editor.
    public interface ILookupEditPopupForm {
    }
}
