// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // The column a web list view shows as a preview row under each object (extends IModelListView;
    // registered by SystemAspNetModule).
    public interface IModelListViewPreviewColumn : IModelNode {
        IModelColumn PreviewColumnName { get; set; }
    }
}
