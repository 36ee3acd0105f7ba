// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutGroup : IModelViewLayoutElement, IModelList<IModelViewLayoutElement> {
        [Localizable(true)]
        string Caption { get; set; }
        bool ShowCaption { get; set; }
        DevExpress.ExpressApp.Layout.FlowDirection Direction { get; set; }
    }
}
