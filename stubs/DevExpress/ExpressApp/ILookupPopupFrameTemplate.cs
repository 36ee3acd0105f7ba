// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.Templates;

namespace DevExpress.ExpressApp {
    // A template that shows a lookup list: a search over it may be on, and may start with a text.
    public interface ILookupPopupFrameTemplate : IFrameTemplate {
        bool IsSearchEnabled { get; set; }
        void SetStartSearchString(string searchString);
    }
}
