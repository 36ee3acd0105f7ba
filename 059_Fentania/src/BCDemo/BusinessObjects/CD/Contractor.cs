/*
 * Defines a contractor classifier that belongs to a contractor group, has a currency and carries
 * an IsSafe flag, listed under Classifiers.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.BC;
using Fentania.BC.Versioning;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using Fentania.BC.CD;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NavigationItem(GroupName = "Classifiers")]    
    [ImageName("BO_Classifier")]
    [BOCategory("Currency", typeof(Fentania.BC.CD.Currency), "Currency = ?")]
    [BOCategory("Contractor.Groups", typeof(ContractorGroup), "Group = ?")]
    public interface Contractor : ClassifierItem
    {
        ContractorGroup Group { get; set; }
        Currency Currency { get; set; }
        Boolean IsSafe { get; set; }
    }
}
