/*
 * Adds a required Department to the security user, stored in the parent user table. On
 * construction it fills Department with the department whose Code is 00, creating that department
 * when none is found.
 */
namespace Fentania.Northwind.Security
{
    using Fentania.Northwind.Classifiers;
    using Fentania.Security.Strategy;
    using DevExpress.Data.Filtering;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.Security;
    using DevExpress.ExpressApp.Security.Strategy;
    using DevExpress.ExpressApp.Xpo;
    using DevExpress.Persistent.Validation;
    using DevExpress.Xpo;

    [MapInheritance(MapInheritanceType.ParentTable)]
    public class InheritedUser : SecuritySystemUser
    {
        public InheritedUser(Session session) : base(session) { }

        /// <summary>
        /// The rule is checked on Save, so a user cannot be saved with Department empty.
        /// </summary>
        [RuleRequiredField("departmentReqField", DefaultContexts.Save, "Необходимо указать департамент")]
        public Department Department
        {
            get { return GetPropertyValue<Department>("Department"); }
            set { SetPropertyValue("Department", value); }
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();

            // A user that already has a department keeps it.
            if (Department != null)
                return;

            var os = XPObjectSpace.FindObjectSpaceByObject(this);
            // Passing true makes FindObject also search uncommitted objects, so users built in one
            // object space share one new default department rather than each creating another.
            var department = os.FindObject<Department>(CriteriaOperator.Parse("Code=?", "00"), true);

            if (department == null)
            {
                department = os.CreateObject<Department>();
                department.Code = "00";
                department.Name = "Департамент по умолчанию";
            }

            Department = department;
        }
    }
}
