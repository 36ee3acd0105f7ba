/*
 * Declares the shipper reference entity with a phone number. Without DefaultClassOptions it gets
 * no default navigation item, and deletion is refused while any Order references it through
 * ShipVia.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.ComponentModel;

using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [Description("Справочник 'Грузоперевозчики'")]
    [DeferredDeletion(false)]
    [RuleIsReferenced("Shipper.Delete", DefaultContexts.Delete, typeof(Order), "ShipVia",
            MessageTemplateMustBeReferenced = @"Есть ссылки из заказов.",
            InvertResult = true)]
    public interface Shipper : Fentania.BC.DC.ClassifierItem {
        [Size(24)]
        string Phone { get; set; }

    }

}
