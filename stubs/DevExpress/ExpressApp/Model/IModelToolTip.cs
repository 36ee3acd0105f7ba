// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    // The tooltip text of a layout element or member.
    public interface IModelToolTip {
        [Localizable(true)]
        string ToolTip { get; set; }
    }
}
