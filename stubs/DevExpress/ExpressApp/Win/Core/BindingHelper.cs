// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win.Core {
    // Ends the current edit of a control's data bindings (writes them to their sources).
    public static class BindingHelper {
        public static void EndCurrentEdit(Control control) {
            if (control == null) return;
            foreach (Binding binding in control.DataBindings) binding.WriteValue();
        }
    }
}
