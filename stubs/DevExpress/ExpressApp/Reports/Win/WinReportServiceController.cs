// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Persistent.BaseImpl;
using DevExpress.XtraEditors;

namespace DevExpress.ExpressApp.Reports.Win {
    // Opens stored reports in the designer, a window (not modal) where the report's name is edited;
    // closing it saves the report into its ReportData and commits. The wizard makes a new
    // ReportData of the given type from the wizard parameters (the NewXafReportWizardShowing
    // handlers may replace them) and opens it in the designer. The preview shows the report read
    // through an object space of its own.
    public class WinReportServiceController : ViewController {
        public event EventHandler<CustomShowDesignFormEventArgs> CustomShowDesignForm;
        public event EventHandler<NewXafReportWizardShowingEventArgs> NewXafReportWizardShowing;

        public void ShowDesigner(ReportData reportData) {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            reportData = objectSpace.GetObject(reportData);
            ShowDesigner(reportData, reportData.LoadReport(objectSpace), objectSpace);
        }
        public void ShowPreview(ReportData reportData) {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            XafReport report = objectSpace.GetObject(reportData).LoadReport(objectSpace);
            XtraReports.UI.XtraReportExtensions.ShowPreview(report);
        }
        /// <summary>
        /// No wizard is shown here: the event's parameters go straight into the report, whereas XAF
        /// shows the new report wizard with them before opening the designer.
        /// </summary>
        public void ShowWizard(Type reportDataType) {
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            ReportData reportData = (ReportData)objectSpace.CreateObject(reportDataType);
            XafReport report = reportData.LoadReport(objectSpace);
            NewXafReportWizardShowingEventArgs args = new NewXafReportWizardShowingEventArgs(new NewXafReportWizardParameters(report));
            if (NewXafReportWizardShowing != null) NewXafReportWizardShowing(this, args);
            report.DataType = args.WizardParameters.DataType;
            report.ReportName = args.WizardParameters.ReportName;
            ShowDesigner(reportData, report, objectSpace);
        }
        /// <summary>
        /// A small form with a name box and a data type label stands in for the designer here,
        /// whereas XAF opens the report's end-user designer.
        /// </summary>
        private void ShowDesigner(ReportData reportData, XafReport report, IObjectSpace objectSpace) {
            XtraForm form = new XtraForm { Text = "Report Designer", Name = "ReportDesigner", Size = new Size(400, 120) };
            TextBox name = new TextBox { Name = "ReportName", Dock = DockStyle.Top, Text = report.ReportName };
            name.TextChanged += delegate { report.ReportName = name.Text; };
            form.Controls.Add(name);
            form.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Data type: " + (report.DataType == null ? "" : report.DataType.FullName) });
            form.FormClosed += delegate {
                reportData.SaveReport(report);
                objectSpace.CommitChanges();
                objectSpace.Dispose();
            };
            CustomShowDesignFormEventArgs args = new CustomShowDesignFormEventArgs(form, report);
            if (CustomShowDesignForm != null) CustomShowDesignForm(this, args);
            if (!args.Handled) form.Show();
        }
    }

    public class CustomShowDesignFormEventArgs : HandledEventArgs {
        public CustomShowDesignFormEventArgs(Form designForm, XafReport report) {
            DesignForm = designForm;
            Report = report;
        }
        public Form DesignForm { get; private set; }
        public XafReport Report { get; private set; }
    }

    public class NewXafReportWizardShowingEventArgs : EventArgs {
        public NewXafReportWizardShowingEventArgs(NewXafReportWizardParameters wizardParameters) {
            WizardParameters = wizardParameters;
        }
        public NewXafReportWizardParameters WizardParameters { get; set; }
    }

    public class NewXafReportWizardParameters {
        public NewXafReportWizardParameters(XafReport report) {
            Report = report;
            DataType = report.DataType;
            ReportName = report.ReportName;
        }
        public XafReport Report { get; private set; }
        public Type DataType { get; set; }
        public string ReportName { get; set; }
    }
}
