// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web {
    // Where web list views keep their state (sorting, columns) between requests.
    public interface IModelOptionsStateStore : IModelNode {
        [DefaultValue(true)]
        bool SaveListViewStateInCookies { get; set; }
    }
}
