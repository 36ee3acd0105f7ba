/*
 * Base for UI services that present a built report by preview, save to file or MAPI mail.
 * DefaultAction and DoAction dispatch on FentaniaReportUIServiceFeatures flags. These come from
 * the template-type model node that FentaniaReportsManager finds for the builder's template, and
 * that node is cached after the first lookup. FentaniaReportBuilder must be set before
 * DefaultAction, a SaveToFile dispatch or BuildReport.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Reports.Properties;

namespace Fentania.Reports.UI
{

    public abstract class FentaniaReportUIServiceBase
    {
        /// <summary>
        /// Kept for the service's lifetime, so assigning a builder with a different template still
        /// uses the first template's info.
        /// </summary>
        private FentaniaReportTemplateInfo _templateInfo;
        
        public FentaniaReportBuilderBase FentaniaReportBuilder { get; set; }

        public abstract void Preview();
        public abstract void SaveToFile(FentaniaReportExportFormat format);
        public abstract void MapiMailTo();

        public virtual void DefaultAction()
        {
            Guard.ArgumentNotNull(FentaniaReportBuilder, "FentaniaReportBuilder");
            var currenTemplateInfo = GetCurrenTemplateInfo();
            FentaniaReportUIServiceFeatures features = currenTemplateInfo.Model.UIServiceFeatures;
            // Takes the first feature present, in the order Preview, SaveToFile, MapiMailTo.
            // SaveToFile is skipped when no default export format is set, so SaveToFile|MapiMailTo
            // with no format sends mail instead. When none of these flags is present, nothing
            // happens.
            if (features.HasFlag(FentaniaReportUIServiceFeatures.Preview))
            {
                DoAction(FentaniaReportUIServiceFeatures.Preview, null);
            }
            else if (features.HasFlag(FentaniaReportUIServiceFeatures.SaveToFile) && !string.IsNullOrWhiteSpace(currenTemplateInfo.Model.DefaultExportFormat))
            {
                DoAction(FentaniaReportUIServiceFeatures.SaveToFile, null);
            }
            else if (features.HasFlag(FentaniaReportUIServiceFeatures.MapiMailTo))
            {
                DoAction(FentaniaReportUIServiceFeatures.MapiMailTo, null);
            }
        }

        /// <summary>
        /// showViewParameters is not read by this implementation.
        /// </summary>
        public virtual void DoAction(FentaniaReportUIServiceFeatures action, ShowViewParameters showViewParameters)
        {
            switch (action)
            {
                case FentaniaReportUIServiceFeatures.Preview:
                    Preview();
                    break;
                case FentaniaReportUIServiceFeatures.SaveToFile:
                    FentaniaReportTemplateInfo templateInfo = GetCurrenTemplateInfo();
                    if (string.IsNullOrWhiteSpace(templateInfo.Model.DefaultExportFormat))
                    {
                        throw new UserFriendlyException(string.Format(Resources.DefaultExportFormatIsNotSpecified,
                            templateInfo.Model.Name));
                    }
                    // Enum.Parse is case-sensitive and accepts names or numbers. "Pdf" or "16"
                    // gives Pdf, "3" parses although no member has that value, and an unknown name
                    // throws ArgumentException.
                    FentaniaReportExportFormat format = (FentaniaReportExportFormat)Enum.Parse(typeof (FentaniaReportExportFormat), templateInfo.Model.DefaultExportFormat);
                    SaveToFile(format);
                    break;
                case FentaniaReportUIServiceFeatures.MapiMailTo:
                    MapiMailTo();
                    break;
                case FentaniaReportUIServiceFeatures.None:
                    break;
                // Combined flags and unlisted values throw, so DoAction takes a single feature at
                // a time.
                default:
                    throw new InvalidOperationException(string.Format(Resources.InvalidReportTemplateAction,
                        action));
            }
        }

        protected virtual void BuildReport()
        {
            Guard.ArgumentNotNull(FentaniaReportBuilder, "FentaniaReportBuilder");
            FentaniaReportBuilder.BuildReport(false);
        }

        public static FentaniaReportUIServiceFeatures GetUIServiceFeatures(FentaniaReportTemplateBase template)
        {
            FentaniaReportTemplateInfo templateInfo = FentaniaReportsManager.Instance.FindReportTemplateInfo(template);
            // The template must be registered with the manager, because the result is read
            // directly.
            return templateInfo.Model.UIServiceFeatures;
        }

        protected FentaniaReportTemplateInfo GetCurrenTemplateInfo()
        {
            if (_templateInfo == null)
            {
                _templateInfo = FentaniaReportsManager.Instance.FindReportTemplateInfo(FentaniaReportBuilder.Template);
                if (_templateInfo == null)
                {
                    // An unregistered template becomes a user-facing error that names its type.
                    string message = string.Format(Resources.ReportModuleMissingText, FentaniaReportBuilder.Template.GetType().Name);
                    throw new UserFriendlyException(message);
                }
            }
            return _templateInfo;
        }
    }
}
