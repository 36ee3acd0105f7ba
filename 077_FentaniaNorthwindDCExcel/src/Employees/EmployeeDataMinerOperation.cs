/*
 * Builds the data source for the employee Excel report from a parameter object. GetDataOfReport
 * takes the XPO object space that owns the parameter, reuses the first EmployeeDs it finds there
 * or creates one in the same Session, and then fills it. GetEmployees supplies the rows as a query
 * that flattens each Employee into an ExcelEmployee.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Fentania.Reports;
using Fentania.Northwind.DC.Classifiers;
using System;

namespace Fentania.Northwind.DC.Excel.Employees
{
    public class EmployeeDataMinerOperation : DataMinerOperationBase
    {
        public override BaseReportDataSource GetDataOfReport(Object reportParameters)
        {
            var param = reportParameters as IEmployeeExcelParameter;
            // Any argument that is not an IEmployeeExcelParameter yields null, with no exception.
            if (param == null)
                return null;
            var objectSpace = DevExpress.ExpressApp.Xpo.XPObjectSpace.FindObjectSpaceByObject(param);
            if (objectSpace == null)
                return null;
            // The Session needed below exists only on an XPO object space, so any other kind of
            // object space also yields null.
            if(!(objectSpace is DevExpress.ExpressApp.Xpo.XPObjectSpace))
                return null;
            // The criterion "1=1" matches every object, so the first EmployeeDs in the object
            // space is reused and filled again.
            var ds = objectSpace.FindObject<EmployeeDs>(CriteriaOperator.Parse("1=1")) ?? new EmployeeDs((objectSpace as DevExpress.ExpressApp.Xpo.XPObjectSpace).Session);
            // The assigned query is deferred and runs against the Session only when the report
            // enumerates it.
            ds.DataObjects = GetEmployees(objectSpace as DevExpress.ExpressApp.Xpo.XPObjectSpace);
            ds.ReportId = param.ReportId;
            ds.Parameter = param;
            return ds;
        }
        static IQueryable<ExcelEmployee> GetEmployees(DevExpress.ExpressApp.Xpo.XPObjectSpace objectSpace)
        {
            var employees = new XPQuery<Employee>(objectSpace.Session);
            return employees.Select(e => new ExcelEmployee
            {
                Address = e.Address,
                BirthDate = e.BirthDate,
                City = e.City,
                Country = e.Country,
                Extension = e.Extension,
                FirstName = e.FirstName,
                HireDate = e.HireDate,
                HomePhone = e.HomePhone,
                LastName = e.LastName,
                Name = e.Name,
                Notes = e.Notes,
                Photo = e.Photo,
                PostalCode = e.PostalCode,
                Region = e.Region,
                Title = e.Title,
                TitleOfCourtesy = e.TitleOfCourtesy
            });
        }
    }
}
