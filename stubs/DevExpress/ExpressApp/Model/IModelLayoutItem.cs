// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Utils;

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutItem : IModelViewLayoutElement {
        bool? ShowCaption { get; set; }
        Locations CaptionLocation { get; set; }
        HorzAlignment CaptionHorizontalAlignment { get; set; }
    }
}
