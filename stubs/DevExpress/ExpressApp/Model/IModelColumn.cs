// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelColumn : IModelMemberViewItem {
        int Width { get; set; }
        [DefaultValue(-1)]
        int SortIndex { get; set; }
        [DefaultValue(-1)]
        int GroupIndex { get; set; }
        DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }
}
