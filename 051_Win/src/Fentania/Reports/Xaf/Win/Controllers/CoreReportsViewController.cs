/*
 * Opens the report designer from the standard reports action, sending TypedReportData objects to
 * the frame's WinReportServiceController and any other object to the base ReportsController. The
 * constructor builds the component container before registering actions on it, and Dispose
 * releases that container.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Reports.Win;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Reports.Xaf.Win.Controllers {
    public class CoreReportsViewController : ReportsController {
        private IContainer components;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        public CoreReportsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void ShowReportDesigner(SimpleActionExecuteEventArgs args) {
            // Throws before the type check, so a null current object never reaches either branch.
            Guard.ArgumentNotNull(args.CurrentObject, "args.CurrentObject");
            var trd = args.CurrentObject as TypedReportData;
            // The as-cast yields null for other types, which selects the base designer path.
            if(trd != null) 
                Frame.GetController<WinReportServiceController>().ShowDesigner(trd);
            else
                base.ShowReportDesigner(args);
        }
    }
}
