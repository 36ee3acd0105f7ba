/*
 * Obsolete tree of subdivisions, replaced by Department, with the same parent, children, employees
 * and manager shape. Any use raises a compiler warning that names Department as the replacement.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent, NavigationItem(GroupName = "Classifiers")]
    [ImageName("BO_Classifier")]
    [DeferredDeletion(false)]
    [Obsolete("Use Fentania.BC.CD.Department instead.")]
    public interface Subdivision : HierarchicalClassifierItem
    {
        [ParentProperty]
        Subdivision ParentSubdivision { get; set; }
        [ChildrenProperty]
        IList<Subdivision> Subdivisions { get; }
        IList<Employee> Employees { get; }
        Employee Manager { get; set; }
    }
}
