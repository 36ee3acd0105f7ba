/*
 * Extends the shared dock panel info with an auto-property for each web setting of
 * IModelDockPanelWeb: resizing, header, footer, visibility, panel buttons and minimum size. Unlike
 * the model's DefaultValue attributes, these start at the type defaults, such as false and 0.
 */
using DevExpress.Web.ASPxClasses;
using Fentania.DockPanels.Web.Model;

namespace Fentania.DockPanels.Web {
    public class CustomDockPanelInfoWeb : CustomDockPanelInfo,IModelDockPanelWeb {
        public bool AllowResize { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public bool Visible { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowCollapseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public ResizingMode ResizingMode { get; set; }
        public int MinHeight { get; set; }
        public int MinWidth { get; set; }
    }
}
