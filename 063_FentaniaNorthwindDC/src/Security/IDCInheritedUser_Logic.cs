using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Fentania.Northwind.DC.Classifiers;


namespace Fentania.Northwind.DC.Security
{
    [DomainLogic(typeof(IDCInheritedUser))]
    public class IDCInheritedUser_Logic
    {
        /// <summary>
        /// Gives a new user the default department. That department is found by name and created
        /// with code "00" when missing.
        /// </summary>
        public static void AfterConstruction(IDCInheritedUser instance, IObjectSpace objectSpace)
        {
            if (instance.Department != null)
                return;
            var defaultDepartment = objectSpace.FindObject<Classifiers.Department>(CriteriaOperator.Parse("Name = ?", "Департамент по умолчанию"));
            if (defaultDepartment == null)
            {
                defaultDepartment = objectSpace.CreateObject<Classifiers.Department>();
                defaultDepartment.Code = "00";
                defaultDepartment.Name = "Департамент по умолчанию";
                // Committing here saves the new department and every other pending change in the
                // object space, not only the department.
                objectSpace.CommitChanges();
            }

            instance.Department = defaultDepartment;
        }
    }
}
