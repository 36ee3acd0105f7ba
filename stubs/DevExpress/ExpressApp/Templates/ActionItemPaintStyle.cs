// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Templates {
    [Flags]
    public enum ActionItemPaintStyle { Default = 0, Caption = 1, Image = 2, CaptionAndImage = 3 }
}
