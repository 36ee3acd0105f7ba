/*
 * Declares the product catalogue entry with price, stock and supplier fields. Deletion is refused
 * while any OrderDetails line references the product, and products can be grouped under a supplier
 * category.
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
    [DefaultClassOptions]
    [Description("Справочник 'Продукция'")]
    [DeferredDeletion(false)]
    [Fentania.BC.BOCategory("Supplier category", typeof(Supplier), "Supplier.Id = '{0:Id}'")]
    [RuleIsReferenced("Product.Delete", DefaultContexts.Delete, typeof(OrderDetails), "Product",
        MessageTemplateMustBeReferenced = @"Есть ссылки из спецификации заказа.",
        InvertResult = true)]
    public interface Product : Fentania.BC.DC.ClassifierItem {
        #region Properties
        /// <summary>
        /// Band values group columns: UnitsInStock and UnitsOnOrder share the Units Information
        /// band, while the other banded fields carry an empty band name.
        /// </summary>
        [Custom("Band", "")]
        Category Category { get; set; }
        [Custom("Band", "")]
        bool Discontinued { get; set; }
        [Size(20), Custom("Band", "")]
        string QuantityPerUnit { get; set; }
        int ReorderLevel { get; set; }
        [Custom("Band", "")]
        decimal UnitPrice { get; set; }
        [Custom("Band", "Units Information")]
        int UnitsInStock { get; set; }
        [Custom("Band", "Units Information")]
        int UnitsOnOrder { get; set; }
        /// <summary>
        /// The many side of Supplier.MainProducts; the Supplier delete rule checks this property.
        /// </summary>
        Supplier Supplier { get; set; }
        #endregion

    }

}
