// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Editors {
    public enum LookupEditorMode { Auto, Search }
}
