// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Web.Editors {
    // The base of the web list editors whose control lives through page requests: on the control's
    // Load (private control_Load) the selection posted back is compared with the last one seen and
    // SelectionChanged raised when it differs; control_Unload remembers it.
    public abstract class ComplexWebListEditor : ListEditor {
        private List<object> lastSelection = new List<object>();

        protected ComplexWebListEditor(IModelListView model) : base(model) {
        }
        protected override void OnControlsCreated() {
            base.OnControlsCreated();
            Control control = Control as Control;
            if (control == null) return;
            control.Load += control_Load;
            control.Unload += control_Unload;
        }
        protected void CheckSelectionChanged() {
            List<object> selection = GetSelectedObjects().Cast<object>().ToList();
            if (selection.SequenceEqual(lastSelection)) return;
            lastSelection = selection;
            OnSelectionChanged();
        }
        private void control_Load(object sender, EventArgs e) {
            CheckSelectionChanged();
        }
        private void control_Unload(object sender, EventArgs e) {
            lastSelection = GetSelectedObjects().Cast<object>().ToList();
        }
    }
}
