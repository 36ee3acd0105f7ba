// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.SystemModule {
    // Whether a list view's grid shows a row of column filters above its rows.
    public interface IModelListViewShowAutoFilterRow {
        [DefaultValue(false)]
        bool ShowAutoFilterRow { get; set; }
    }
}
