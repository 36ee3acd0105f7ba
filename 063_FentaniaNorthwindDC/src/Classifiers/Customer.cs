/*
 * Declares the customer reference entity that XAF builds from this interface, adding a read-only
 * FullName to the contact fields inherited from Partner. Deleting a customer fails validation
 * while any Order still points to it through its Customer property.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.ComponentModel;

using Fentania.Northwind.DC.Documents;
using Fentania.Northwind.DC.Security;

namespace Fentania.Northwind.DC.Classifiers {
    [DomainComponent]
    [DefaultClassOptions]
    [ImageName("Customer")]
    [Description("Справочник 'Заказчики'")]
    [DeferredDeletion(false)]
    [RuleIsReferenced("Customer.Delete", DefaultContexts.Delete, typeof(Order), "Customer",
            MessageTemplateMustBeReferenced = @"Есть ссылки из заказов.",
            InvertResult = true)]
    public interface Customer : Partner, Fentania.BC.Versioning.IVersionSupport {
        string FullName {
            get;
        }

    }

}
