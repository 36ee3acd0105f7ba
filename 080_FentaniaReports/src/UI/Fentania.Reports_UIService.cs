using System;
using DevExpress.ExpressApp.DC;
using System.Diagnostics.CodeAnalysis;

namespace Fentania.Reports.UI {
    /// <summary>
    /// Defines what can be done with a created report.
    /// 
    /// More than one feature can be defined.
    /// </summary>
    [Flags]
    public enum FentaniaReportUIServiceFeatures {
        /// <summary>
        /// Combinable bits; for example Preview | SaveToFile equals 5. None means no action.
        /// </summary>
        None = 0,
        Preview = 1,
        [XafDisplayName("Send via mail")]
        MapiMailTo = 2,
        SaveToFile = 4,
        // Names other parts use for the same two actions.
        PreviewDialog = Preview, CanPreview = Preview, PreviewReport = Preview,
        Export = SaveToFile, CanSave = SaveToFile, SaveReport = SaveToFile, Open = SaveToFile, Download = SaveToFile
    }

    /// <summary>
    /// Factory providing instances of FentaniaReportUIServiceBase.
    /// </summary>
    public interface IFentaniaReportUIServiceFactory {
        /// <summary>
        /// Returns a new UI service each time it is called.
        /// </summary>
        FentaniaReportUIServiceBase CreateReportUIService();
        Type UIServiceType{ get;}
    }

}
