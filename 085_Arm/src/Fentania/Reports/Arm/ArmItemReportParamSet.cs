/*
 * Represents one saved report parameter set as a menu item, holding only its key, name and the
 * report model. Execute reloads the set by key in a new object space. Depending on
 * ShowParametersDialog and on whether a detail view exists for the parameter type, it either shows
 * the set for editing in a modal popup or hands it straight to the report creator of the shared
 * reports manager.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Arms;
using Fentania.Arms.Model;
using Fentania.Reports;
using Fentania.Reports.Arm.Model;

namespace Fentania.Reports.Arm
{
    public class ArmItemReportParamSet : ArmItem
    {
        public object ParamSetObjectKey
        {
            get;
            private set;
        }
        public ArmItemReportParamSet(object paramSetObjectKey, string paramSetName, IModelArmItem info, 
            SingleChoiceAction armItemsAction, string prefixId="") : 
            base(info, armItemsAction, prefixId)
        {
            // The key is formatted into the string, so the Id stays unique per parameter set under
            // one parent: prefix "Sales" and key 7 give "Sales/7".
            Id = prefixId + "/" + paramSetObjectKey;
            Caption = paramSetName;
            ImageName = "Model_Parameter";
            ParamSetObjectKey = paramSetObjectKey;
        }
        public override void Execute(SingleChoiceActionExecuteEventArgs args)
        {
            // A fresh object space is used on each run, so the set is read from current data, not
            // from the object space that listed it.
            IObjectSpace os = FentaniaModule.Application.CreateObjectSpace(Model.Report.ParameterType);
            FentaniaReportParametersBase parameters =
                (FentaniaReportParametersBase)os.GetObjectByKey(Model.Report.ParameterType, ParamSetObjectKey);
            // The set may have been deleted after the menu was built.
            if (parameters == null)
            {
                throw new UserFriendlyException("Report parameters are not found in the application database.");
            }
            if (Model.ShowParametersDialog)
            {
                // With no detail view registered for the parameter type, the dialog is skipped and
                // the report is created directly.
                var detailViewId = FentaniaModule.Application.FindDetailViewId(parameters.GetType());
                if (string.IsNullOrEmpty(detailViewId))
                {
                    CreateReport(parameters, args.ShowViewParameters);
                }
                else
                {
                    var createdView = FentaniaModule.Application.CreateDetailView(os, detailViewId, true, parameters);
                    createdView.ViewEditMode = ViewEditMode.Edit;
                    args.ShowViewParameters.CreatedView = createdView;
                    args.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
                    args.ShowViewParameters.Context = TemplateContext.PopupWindow;
                    
                    var dc = FentaniaModule.Application.CreateController<DialogController>();
                    // Both keyed entries hide Accept and Cancel, so the popup shows neither dialog
                    // button.
                    dc.AcceptAction.Active["ArmItemReportParamSet"] = false;
                    dc.CancelAction.Active["ArmItemReportParamSet"] = false;
                    args.ShowViewParameters.Controllers.Add(dc);
                }
            }
            else
            {
                CreateReport(parameters, args.ShowViewParameters);
            }
        }

        /// <summary>
        /// Passes the parameters and the show-view settings to the singleton report creator.
        /// </summary>
        void CreateReport(FentaniaReportParametersBase parameters, ShowViewParameters showViewParameters)
        {
            FentaniaReportsManager.Instance.ReportCreator.CreateReport(parameters, showViewParameters);
        }

        public new IModelArmItemReport Model
        {
            get { return (IModelArmItemReport)base.Model; }
        }
    }
}
