using System.Windows.Forms;

namespace Fentania.DockPanels.Win.Utils {
    /// <summary>
    /// State of a control within its form.
    /// </summary>
    public static class ZIndexControlHelper {
        /// <summary>
        /// True while the control is being disposed or once it has been.
        /// </summary>
        public static bool IsDisposing(Control control) {
            return control.Disposing || control.IsDisposed;
        }
    }
}
