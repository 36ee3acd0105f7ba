/*
 * Type converter that lists the report types named by the report nodes of the application model.
 * Each class is shown by its report caption. GetClassCaption falls back to the full type name when
 * the type is missing from XafTypesInfo or when no report node has its id. That id is the type's
 * full name, as TypeFentaniaReport.GetId gives it.
 */
using DevExpress.Persistent.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using Fentania.Model;
using Fentania.Reports.Model;

namespace Fentania.Reports
{
    public class FentaniaReportInfoTypeConverter : ClassInfoTypeConverter
    {
        public override System.Collections.Generic.List<System.Type> GetSourseCollection(System.ComponentModel.ITypeDescriptorContext context)
        {
            return FentaniaModule.Application.Model.Fentania().Reporting().Reports.Select(node => node.Type).ToList();
        }

        protected override string GetClassCaption(string fullName)
        {
            var typeinfo = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(fullName);
            if (typeinfo == null)
            {
                return fullName;
            }
            
            var report = TypeFentaniaReport.TryGetReportModel(TypeFentaniaReport.GetId(typeinfo.Type));
            if (report == null)
            {
                return fullName;
            }

            return report.Caption;
        }
    }
}
