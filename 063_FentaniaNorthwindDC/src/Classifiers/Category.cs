/*
 * Category classifier domain component: a ClassifierItem extended with a picture and a persisted
 * index that list views hide.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.DC;
using System;
using DevExpress.Xpo;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using Fentania.BC.Numerators;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.DC.Classifiers
{
    [DeferredDeletion(false)]
    [Description("Справочник 'Категории'")]
    [DomainComponent]
    [CustomAttribute("GroupName", "Classifiers")]
    [RuleIsReferencedAttribute("Category.Delete", DefaultContexts.Delete, typeof(Product), "Category", MessageTemplateMustBeReferenced = "Есть ссылки из продукции.", InvertResult = true)]
    public interface Category : ClassifierItem
    {
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        System.Drawing.Image Picture { get; set; }
	    
	    [VisibleInListView(false)]
        [PersistentDc]
        Int64 RealIndex { get; set; }
	}
}
