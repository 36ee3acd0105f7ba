/*
 * Department classifier that forms a tree through ParentDepartment and ChildrenDepartments and
 * lists its employees and a manager. Its Address is aggregated, so the department owns it and it
 * is deleted along with the department.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent, NavigationItem(GroupName = "Classifiers")]
    [XafDisplayName("Department"), ImageName("BO_CD_Department")]
    [DeferredDeletion(false)]
    public interface Department : HierarchicalClassifierItem
    {
        [ParentProperty]
        Department ParentDepartment { get; set; }
        [ChildrenProperty]
        IList<Department> ChildrenDepartments { get; }
        IList<Employee> Employees { get; }
        Employee Manager { get; set; }
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo Address { get; set; }
    }
}
