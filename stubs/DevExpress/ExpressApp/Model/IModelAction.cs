// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelAction : IModelNode {
        string Id { get; set; }
        [Localizable(true)]
        string Caption { get; set; }
        string ImageName { get; set; }
        string Category { get; set; }
        [Localizable(true)]
        string ToolTip { get; set; }
        string Shortcut { get; set; }
        IModelController Controller { get; }
    }
}
