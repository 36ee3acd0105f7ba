using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.Classifiers
{
    /// <summary>
    /// Справочник 'Налоги'. Deletion fails while any OrderDetailsTax row points to the tax.
    /// </summary>
    [DomainComponent]
    [DefaultClassOptions]
    [Custom("GroupName", "Classifiers")]
    [Description("Справочник 'Налоги'")]
    [RuleIsReferenced("Tax.Delete", DefaultContexts.Delete, typeof(OrderDetailsTax), "Tax",
        MessageTemplateMustBeReferenced = "Есть ссылки из спецификации заказов.",
        InvertResult = true)]
    public interface Tax : Fentania.BC.DC.ClassifierItem {
    }
}
