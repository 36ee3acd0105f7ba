// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Web.SystemModule {
    // How a web list view edits its rows in place (IModelListViewWeb.InlineEditMode).
    public enum InlineEditMode { Inline, EditForm, EditFormAndDisplayRow, PopupEditForm }
}
