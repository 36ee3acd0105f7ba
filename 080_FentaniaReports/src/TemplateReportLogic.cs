/*
 * Domain logic for report templates. On construction it stamps user names, the creation date and
 * the user template kind. On saving it refreshes the last-modified date. It derives the report
 * type from ReportId and the template type id from the instance's type.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.DC;
using Fentania.Reports.Model;

namespace Fentania.Reports
{
    [DomainLogic(typeof(FentaniaReportTemplateBase))]
    public class TemplateReportLogic : DomainLogicBase<FentaniaReportTemplateBase>
    {

        private Type _reportType;
        private string _id;

        public TemplateReportLogic(FentaniaReportTemplateBase instance) : base(instance)
        { }

        public void AfterConstruction()
        {
            Instance.ChangedUser = SecuritySystem.CurrentUserName;
            // ChangedUser is always set to the current user. CreatedUser is filled only when it is
            // empty, so a value already present is kept.
            if (string.IsNullOrEmpty(Instance.CreatedUser))
            {
                Instance.CreatedUser = Instance.ChangedUser;
            }
            var currentDateTime = DateTime.Now;
            // DateTime.MinValue marks an unset creation date. Only then is the current time
            // written.
            if (Instance.DateCreated == DateTime.MinValue)
            {
                Instance.DateCreated = currentDateTime;
            }

            // Every newly constructed template is marked as a user template, overwriting any
            // earlier kind.
            Instance.ReportTemplateKind = TemplateKind.User;
        }
        public static void OnSaving(FentaniaReportTemplateBase instance, IObjectSpace objectSpace)
        {
            instance.DateLastModified = DateTime.Now;
        }

        public Type Get_ReportType()
        {
            // The cached type is reused only while its id still equals ReportId. If ReportId was
            // changed elsewhere, the type is looked up again.
            if (_reportType != null && TypeFentaniaReport.GetId(_reportType) == Instance.ReportId)
            {
                return _reportType;
            }
            var reportModel = TypeFentaniaReport.TryGetReportModel(Instance.ReportId);
            // An id with no model entry gives a null type. That null is also cached.
            _reportType = reportModel != null ? reportModel.Type : null;
            return _reportType;
        }

        public void Set_ReportType(Type value)
        {
            _reportType = value;
            // A null type clears ReportId to an empty string.
            Instance.ReportId = value != null ? TypeFentaniaReport.GetId(value) : string.Empty;
        }

        public string Get_TemplateTypeId()
        {
            // The id is computed on first read and then kept. If no type info is found, it stays
            // null and is tried again next time.
            if (_id == null)
            {
                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(Instance.GetType());
                if (typeInfo != null && typeInfo.Type != null)
                {
                    _id = typeInfo.Type.FullName;
                }
            }
            return _id;
        }
    }
}
