/*
 * Employee classifier that ties a required Person to a Department. The name, sex and title members
 * are obsolete copies kept beside Person, and Subdivision is replaced by Department. Using any of
 * them raises a compiler warning that names the replacement.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.BC.CD
{
    [DomainComponent, NavigationItem(GroupName = "Classifiers")]
    [XafDisplayName("Employee")]
    [BOCategory("Department", typeof(Department), "Department.Oid='{0:Oid}'")]
    [ImageName("BO_CD_Employee")]
    [DeferredDeletion(false)]
    public interface Employee : ClassifierItem
    {
        [RuleRequiredField]
        Person Person { get; set; }
        Department Department { get; set; }
        [Obsolete("Use Department property instead.")]
        Subdivision Subdivision { get; set; }
        [Obsolete("Use Person.FirstName property instead.")]
        string FirstName { get; set; }
        [Obsolete("Use Person.LastName property instead.")]
        string LastName { get; set; }
        [Obsolete("Use Person.MiddleName property instead.")]
        string MiddleName { get; set; }
        [Obsolete("Use Person.Sex property instead.")]
        Sex Sex { get; set; }
        [Obsolete("Use Person.FullName property instead.")]
        string FullName { get; }
        [Obsolete("Use Person.Title property instead.")]
        string Title { get; set; }
    }
}
