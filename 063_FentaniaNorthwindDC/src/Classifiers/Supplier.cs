/*
 * Extends Partner with a home page address and the list of products it supplies; deletion is
 * refused while any Product still references the supplier.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.Collections.Generic;
using System.ComponentModel;

using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [DefaultClassOptions]
    [Description("Справочник 'Поставщики'")]
    [DeferredDeletion(false)]
    [RuleIsReferenced("Supplier.Delete", DefaultContexts.Delete, typeof(Product), "Supplier",
        MessageTemplateMustBeReferenced = @"Есть ссылки из продукции.",
        InvertResult = true)]
    public interface Supplier : Partner {
        [Size(100)]
        string HomePage { get; set; }
        /// <summary>
        /// Paired with Product.Supplier, so it lists the products whose Supplier is this one.
        /// </summary>
        IList<Product> MainProducts { get;}
    }

}
