// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    // The tooltip settings of a view item or member.
    public interface IModelToolTipOptions {
        string ToolTipTitle { get; set; }
        ToolTipIconType ToolTipIconType { get; set; }
    }
}
