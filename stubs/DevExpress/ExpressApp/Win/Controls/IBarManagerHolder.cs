// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Controls {
    // A template or control whose actions are shown on bars of its bar manager.
    public interface IBarManagerHolder {
        BarManager BarManager { get; }
        event EventHandler BarManagerChanged;
    }
}
