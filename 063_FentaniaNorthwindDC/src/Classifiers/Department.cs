/*
 * Describes a tree of departments, where MainParent links each department to its parent and
 * Subdepartments lists its children, so XAF can show them as a hierarchy. A department cannot be
 * deleted while any user record still names it as its Department.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.Collections.Generic;

using Fentania.Northwind.DC.Security;
using Fentania.Base;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [DefaultClassOptions]
    [DeferredDeletion(false)]
    [RuleIsReferenced("Department.Delete", DefaultContexts.Delete, typeof(IDCInheritedUser), "Department",
        MessageTemplateMustBeReferenced = @"There are User objects referenced to this object.",
        InvertResult = true)]
    public interface Department : Fentania.BC.DC.HierarchicalClassifierItem {

        [ChildrenProperty]
        IList<Department> Subdepartments { get; }
        [ParentProperty]
        Department MainParent { get; set; }

        void CheckCorrectValue(Department v);
        void RaiseException(Department p);

    }

}
