// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu {
    // Shows context menus for controls.
    public interface IDXMenuManager {
    }
    // A control owner that says where its context menu may show.
    public interface IDXPopupMenuHolder {
        Control PopupSite { get; }
        bool CanShowPopupMenu(Point position);
        void SetMenuManager(IDXMenuManager manager);
    }
}
