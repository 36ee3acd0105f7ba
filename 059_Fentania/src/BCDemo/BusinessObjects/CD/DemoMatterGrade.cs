/*
 * Defines material grades arranged in a tree, each with a density and a ГОСТ text, plus a demo
 * subtype that also sits in a second, independent tree.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.BCDemo.BusinessObjects.CD;
using Fentania.BC.CD;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DeferredDeletion(false)]
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Classifier")]
    public interface MatterGrade : HierarchicalClassifierItem
    {
        /// <summary>
        /// The shared association name Hierarchy pairs this parent with MatterGrades below, and
        /// BackReferenceProperty names ParentMatterGrade as the other end of that list.
        /// </summary>
        [ParentProperty, Association("Hierarchy")]
        MatterGrade ParentMatterGrade { get; set; }
        [ChildrenProperty, Association("Hierarchy"), BackReferenceProperty("ParentMatterGrade")]
        IList<MatterGrade> MatterGrades { get; }
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Density { get; set; }
        String ГОСТ { get; set; }
    }
}

namespace Fentania.BCDemo.BusinessObjects
{
    [DeferredDeletion(false)]
    [DomainComponent]
    [NavigationItem(GroupName = "Classifiers"), ImageName("BO_Classifier")]
    public interface DemoMatterGrade : MatterGrade
    {
        /// <summary>
        /// The Hierarchy2 key ties this parent, its children and HierarchyFullName2 together, apart
        /// from the inherited Hierarchy tree, so one DemoMatterGrade can have a different parent in
        /// each tree.
        /// </summary>
        [ParentProperty("Hierarchy2"), Association("Hierarchy2")]
        DemoMatterGrade ParentMatterGrade2 { get; set; }
        [ChildrenProperty("Hierarchy2"), Association("Hierarchy2"), BackReferenceProperty("ParentMatterGrade2")]
        IList<DemoMatterGrade> MatterGrades2 { get; }
        /// <summary>
        /// Marked as the full-name property of the Hierarchy2 tree only, not of the inherited one.
        /// </summary>
        [HierarchyFullNameProperty("Hierarchy2")]
        string HierarchyFullName2 { get; set; }
    }
}
