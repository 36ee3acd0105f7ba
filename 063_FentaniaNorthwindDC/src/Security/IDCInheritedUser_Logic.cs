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
        /// Gives a new user the default department. That department is found by name (also among
        /// unsaved ones) and created with code "00" when missing; it is saved with the user.
        /// </summary>
        public static void AfterConstruction(IDCInheritedUser instance, IObjectSpace objectSpace)
        {
            if (instance.Department != null)
                return;
            var defaultDepartment = objectSpace.FindObject<Classifiers.Department>(CriteriaOperator.Parse("Name = ?", "Департамент по умолчанию"), true);
            if (defaultDepartment == null)
            {
                defaultDepartment = objectSpace.CreateObject<Classifiers.Department>();
                defaultDepartment.Code = "00";
                defaultDepartment.Name = "Департамент по умолчанию";
            }

            instance.Department = defaultDepartment;
        }
    }
}
