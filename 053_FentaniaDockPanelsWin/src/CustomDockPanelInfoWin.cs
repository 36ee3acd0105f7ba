/*
 * Adds the Windows docking style and dock visibility settings to custom dock panel info.
 */
using DevExpress.XtraBars.Docking;
using Fentania.DockPanels.Win.Model;

namespace Fentania.DockPanels.Win {
    public class CustomDockPanelInfoWin : CustomDockPanelInfo, IModelDockPanelWin {
        public DockingStyle DockingStyle { get; set; }
        public DockVisibility DockVisibility { get; set; }
    }
}
