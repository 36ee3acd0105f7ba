/*
 * Declares the region classifier, a domain component that adds no members to ClassifierItem and
 * whose deletion is guarded by a reference rule.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.DC.Classifiers
{
    /// <summary>
    /// With InvertResult set, the Delete-context rule fails while any Territory's Region points to
    /// this record, so a region in use cannot be deleted.
    /// </summary>
    [DomainComponent]
    [DefaultClassOptions]
    [Custom("GroupName", "Classifiers")]
    [Description("Справочник 'Регионы'")]
    [DeferredDeletion(false)]
    [RuleIsReferenced("Region.Delete", DefaultContexts.Delete, typeof(Territory), "Region",
        MessageTemplateMustBeReferenced = "Есть ссылки из терирорий.",
        InvertResult = true)]
    public interface Region : Fentania.BC.DC.ClassifierItem {
    }
}
