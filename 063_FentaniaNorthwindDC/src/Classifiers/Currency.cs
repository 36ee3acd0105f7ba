/*
 * Declares the currency classifier: a domain component grouped under Classifiers that adds no
 * members to ClassifierItem.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [DefaultClassOptions]
    [Custom("GroupName", "Classifiers")]
    [Description("Справочник 'Валюта'")]
    public interface Currency : Fentania.BC.DC.ClassifierItem {
    }
}
