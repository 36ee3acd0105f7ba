/*
 * Builds a menu item for a report defined in the application model, and gives it child items for
 * the report's saved parameter sets. When a criteria string is configured, only parameter sets
 * that match it become children. If at least one child exists, an extra item is placed first that
 * opens the report definition itself. Children store only the database key of their parameter set,
 * because the object space used to list the sets is disposed once the constructor finishes.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Reports.ReportInfo;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using Fentania.Reports.Arm.Model;

namespace Fentania.Reports.Arm
{
    public class ArmItemReport : ArmItem
    {
        /// <summary>
        /// When parameter-set children are built and any exist, a copy of this item is inserted at
        /// index 0, with a localized caption and BeginGroup set, so that it stays reachable from
        /// the submenu.
        /// </summary>
        public ArmItemReport(IModelArmItemReport info, SingleChoiceAction armItemsAction, string prefixId = "", bool buildReportParameterArmItems = true)
            : base(info, armItemsAction, prefixId)
        {
            Caption = RemoveAmpersansd(info.Caption);
            ImageName = info.ImageName;
            ToolTip = info.ToolTip;
            if (buildReportParameterArmItems)
            {
                CreateReportParametersArmItems(info, armItemsAction);
                if (Items.Count > 0)
                {
                    // Passing false stops the copy from building its own children, which would
                    // otherwise recurse without end.
                    var editReport = new ArmItemReport(info, armItemsAction, prefixId, false);
                    editReport.Caption = CaptionHelper.GetLocalizedText("Captions", "ArmItemEditReport");
                    editReport.BeginGroup = true;
                    Items.Insert(0, editReport);
                }
            }
        }
        /// <summary>
        /// Uses the caller's caption as given and never builds parameter-set children.
        /// </summary>
        public ArmItemReport(string caption, IModelArmItemReport info, SingleChoiceAction armItemsAction, string prefixId = "")
            : base(info, armItemsAction, prefixId)
        {
            Caption = caption;
            ImageName = info.ImageName;
            ToolTip = info.ToolTip;
        }

        /// <summary>
        /// Opens the report definition, wrapped in a new object space, as a modal popup detail
        /// view.
        /// </summary>
        public override void Execute(SingleChoiceActionExecuteEventArgs args)
        {
            base.Execute(args);

            var os = (XPObjectSpace)FentaniaModule.Application.CreateObjectSpace();
            FentaniaReportInfo repInfo = new FentaniaReportInfo(os.Session, Model.Report);
            args.ShowViewParameters.CreatedView = FentaniaModule.Application.CreateDetailView(os, repInfo, true);
            args.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            args.ShowViewParameters.Context = TemplateContext.PopupWindow;

            var dc = FentaniaModule.Application.CreateController<DialogController>();
            // The keyed Active entry hides the Cancel button of the dialog.
            dc.CancelAction.Active["ArmItemReport"] = false;
            args.ShowViewParameters.Controllers.Add(dc);
        }

        public new IModelArmItemReport Model
        {
            get { return (IModelArmItemReport)base.Model; }
        }


        /// <summary>
        /// The object space is disposed at the end of the using block, so only keys and names leave
        /// this method.
        /// </summary>
        void CreateReportParametersArmItems(IModelArmItemReport info, SingleChoiceAction armItemsAction)
        {
            ExpressionEvaluator ee = null;
            bool addParamSet = true;
            using (XPObjectSpace os = (XPObjectSpace)FentaniaModule.Application.CreateObjectSpace(info.Report.ParameterType))
            {
                FentaniaReportInfo xReportInfo = new FentaniaReportInfo(os.Session, info.Report);
                // An empty or null criteria leaves the evaluator null, and addParamSet stays true,
                // so every parameter set is added.
                if (!string.IsNullOrEmpty(info.Criteria))
                {
                    ee = new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(info.Report.ParameterType), CriteriaOperator.Parse(info.Criteria));
                }
                foreach (FentaniaReportParametersBase paramSet in xReportInfo.Parameters)
                {
                    if (ee != null)
                        addParamSet = ee.Fit(paramSet);
                    if (addParamSet)
                    {
                        object objectKey = os.GetKeyValue(paramSet);
                        // Passing Id as the prefix makes the child's Id this item's Id plus a
                        // slash plus the key: for example, "Reports" and key 42 give "Reports/42".
                        ArmItemReportParamSet armItem = new ArmItemReportParamSet(objectKey, paramSet.Name, info, armItemsAction, Id);
                        Items.Add(armItem);
                    }
                }
            }
        }
    }
}
