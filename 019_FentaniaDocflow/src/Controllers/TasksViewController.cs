/*
 * Limits the bulk-edit dock panel on IDocflowTask list views to dynamic fields. On activation the
 * controller subscribes to the CollectFields event of the BulkEditDockPanelViewController in the
 * same frame, and it unsubscribes on deactivation. The handler replaces the collected list with
 * only the entries whose IsDynamic is true.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using Fentania.BC;
using Fentania.Docflow.DC;

namespace Fentania.Docflow.Controllers {
    public class TasksViewController : ViewController<ListView> {
        private IContainer components;

        public TasksViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        private BulkEditDockPanelViewController BulkEditDockPanelViewController {
            get { return Frame.GetController<BulkEditDockPanelViewController>(); }
        }
        protected override void OnActivated() {
            base.OnActivated();
            // The bulk-edit controller may be absent from the frame, so the handler is attached
            // only when it is found.
            if (BulkEditDockPanelViewController != null)
                BulkEditDockPanelViewController.CollectFields += BulkEditDockPanelViewControllerCollectFields;
        }

        /// <summary>
        /// Removes entries from a copy while it iterates the original list, so the sequence being
        /// enumerated is never modified. For example, with fields A (dynamic) and B (not dynamic),
        /// the list becomes [A].
        /// </summary>
        private static void BulkEditDockPanelViewControllerCollectFields(object sender, CollectFiledsEventArgs e) {
            var list = e.List.ToList();
            foreach (var toRemove in e.List.Where(fieldInfo => !fieldInfo.IsDynamic)) {
                list.Remove(toRemove);
            }
            e.List = list;
        }

        protected override void OnDeactivated() {
            // The handler is a static method, so the delegate removed here matches the one added
            // on activation.
            if (BulkEditDockPanelViewController != null) BulkEditDockPanelViewController.CollectFields -= BulkEditDockPanelViewControllerCollectFields;
            base.OnDeactivated();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            TargetObjectType = typeof (IDocflowTask);
        }
    }
}
