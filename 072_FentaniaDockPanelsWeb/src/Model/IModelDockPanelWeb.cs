/*
 * Application model settings for one web dock panel, extending the shared dock panel node. The
 * declared defaults describe a resizable, visible panel with header, footer, pin, collapse and
 * maximize buttons but no refresh button, live resizing, and a minimum size of 800 wide by 480
 * high.
 */
namespace Fentania.DockPanels.Web.Model {
    using DevExpress.Web.ASPxClasses;
    using System.ComponentModel;
    using Fentania.DockPanels.Model;
    public interface IModelDockPanelWeb : IModelDockPanel {
        [DefaultValue(true)]
        bool AllowResize { get; set; }
        [DefaultValue(true)]
        bool ShowHeader { get; set; }
        [DefaultValue(true)]
        bool ShowFooter { get; set; }
        [DefaultValue(true)]
        bool Visible { get; set; }
        [DefaultValue(true)]
        bool ShowPinButton { get; set; }
        [DefaultValue(false)]
        bool ShowRefreshButton { get; set; }
        [DefaultValue(true)]
        bool ShowCollapseButton { get; set; }
        [DefaultValue(true)]
        bool ShowMaximizeButton { get; set; }
        [DefaultValue(ResizingMode.Live)]
        ResizingMode ResizingMode { get; set; }
        [DefaultValue(480)]
        int MinHeight { get; set; }
        [DefaultValue(800)]
        int MinWidth { get; set; }
    }
}
