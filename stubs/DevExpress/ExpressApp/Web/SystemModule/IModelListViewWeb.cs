// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.SystemModule {
    // A web list view's paging (extends IModelListView; registered by SystemAspNetModule).
    public interface IModelListViewWeb : IModelNode {
        int PageIndex { get; set; }
        [DefaultValue(20)]
        int PageSize { get; set; }
        InlineEditMode InlineEditMode { get; set; }
    }
}
