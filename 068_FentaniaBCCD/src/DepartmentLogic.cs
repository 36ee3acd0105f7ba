/*
 * Domain logic registered for Department through the DomainLogic attribute; it binds the instance
 * through the base class and has no members beyond its constructor.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.DC;

namespace Fentania.BC.CD {
    [DomainLogic(typeof(Department))]
    public class DepartmentLogic : DomainLogicBase<Department> {
        public DepartmentLogic(Department instance) : base(instance) { }
    }
}
