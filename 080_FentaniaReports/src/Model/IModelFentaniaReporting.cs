/*
 * Adds a Reporting node to the application model under the IModelFentania root, giving access to
 * report and template-type metadata.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using Fentania.Reports.UI;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;

namespace Fentania.Reports.Model {
    public interface IModelFentaniaReporting : IModelNode, Fentania.Model.IModelFentania {
        [Description("Provides access to Fentania Reporting Subsystem metadata.")]
        IModelFentaniaReportingNode Reporting { get; }
    }
}
