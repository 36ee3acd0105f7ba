// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Templates {
    public interface IFrameTemplate {
        IActionContainer DefaultContainer { get; }
        ICollection<IActionContainer> GetContainers();
        void SetView(View view);
    }

    public interface IWindowTemplate : IFrameTemplate {
        bool IsSizeable { get; set; }
        void SetCaption(string caption);
        void Close();
    }
}
