// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelStaticText : IModelViewItem {
        [Localizable(true)]
        string Text { get; set; }
        StaticHorizontalAlign HorizontalAlign { get; set; }
        StaticVerticalAlign VerticalAlign { get; set; }
    }
}
