// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;

namespace DevExpress.Utils.Controls {
    // A control that tells the layout its size limits; Changed asks the layout to read them again.
    public interface IXtraResizableControl {
        event EventHandler Changed;
        Size MinSize { get; }
        Size MaxSize { get; }
        bool IsCaptionVisible { get; }
    }
}
