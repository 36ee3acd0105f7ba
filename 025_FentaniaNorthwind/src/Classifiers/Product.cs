/*
 * Product classifier filed by Supplier, whose delete validation fails while any OrderDetails line
 * references it. New products take a default Category and ShortName from the application settings
 * in AfterConstruction. The Supplier property pairs with Supplier.MainProducts through the
 * Supplier-MainProducts association.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using Fentania.Base;
using DevExpress.Persistent.Validation;
using Fentania.Northwind.Documents;
using Fentania.BC;
using Fentania.BC.Settings;
using Fentania.Northwind.Model;

namespace Fentania.Northwind.Classifiers
{
    [DefaultClassOptions]
    [BOCategory("Supplier category", typeof(Fentania.Northwind.Classifiers.Supplier), "Supplier.Oid = '{0:Oid}'")]
    [RuleIsReferenced("Product.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Documents.OrderDetails), "Product",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из спецификации заказа.")]
    [Description("Справочник 'Продукция'")]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    public class Product : Fentania.BC.Xpo.ClassifierItemBase
    {
        /// <summary>
        /// Runs once, before the first use of Product, and sets a static property on BaseObject.
        /// From then on, the Oid mode it selects applies to every BaseObject-derived class, not
        /// only to products.
        /// </summary>
        static Product()
        {
            BaseObject.OidInitializationMode = OidInitializationMode.AfterConstruction;
        }

        public Product(DevExpress.Xpo.Session session)
            : base(session)
        {

        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Without a settings accessor, the product keeps its base defaults and gets neither a
            // Category nor a ShortName.
            if (SettingsAccessor.Instance == null)
            {
                return;
            }
            // The cast throws InvalidCastException if the root settings object does not implement
            // IModelNorthwindSettings.
            var settings = (Model.IModelNorthwindSettings)SettingsAccessor.Instance.GetRootSettings();
            var curCategory = settings.Classifiers.Product.Category.Value;
            if (curCategory != null)
            {
                // The category held in the settings is reloaded by Oid in this product's own
                // Session, because XPO references must belong to the same session. If no row has
                // that Oid, Category stays unset.
                Category curObj = Session.GetObjectByKey<Category>(curCategory.Oid);
                if (curObj != null)
                {
                    Category = curObj;
                }
            }
            // Copied even when the setting is null, which then leaves ShortName null.
            ShortName = settings.Classifiers.Product.ShortName.Value;
        }

        /// <summary>
        /// The Band custom attribute is empty here and on most properties. UnitsInStock and
        /// UnitsOnOrder share the value Units Information.
        /// </summary>
        [Custom("Band", "")]
        public Category Category
        {
            get
            {
                return GetPropertyValue<Category>("Category");
            }
            set
            {
                SetPropertyValue<Category>("Category", value);
            }
        }

        [Custom("Band", "")]
        public bool Discontinued
        {
            get
            {
                return GetPropertyValue<bool>("Discontinued");
            }
            set
            {
                SetPropertyValue<bool>("Discontinued", value);
            }
        }

        [Size(20)]
        [Custom("Band", "")]
        public string QuantityPerUnit
        {
            get
            {
                return GetPropertyValue<string>("QuantityPerUnit");
            }
            set
            {
                SetPropertyValue<string>("QuantityPerUnit", value);
            }
        }

        public int ReorderLevel
        {
            get
            {
                return GetPropertyValue<int>("ReorderLevel");
            }
            set
            {
                SetPropertyValue<int>("ReorderLevel", value);
            }
        }

        [Custom("Band", "")]
        public decimal UnitPrice
        {
            get
            {
                return GetPropertyValue<decimal>("UnitPrice");
            }
            set
            {
                SetPropertyValue<decimal>("UnitPrice", value);
            }
        }

        [Custom("Band", "Units Information")]
        public int UnitsInStock
        {
            get
            {
                return GetPropertyValue<int>("UnitsInStock");
            }
            set
            {
                SetPropertyValue<int>("UnitsInStock", value);
            }
        }

        [Custom("Band", "Units Information")]
        public int UnitsOnOrder
        {
            get
            {
                return GetPropertyValue<int>("UnitsOnOrder");
            }
            set
            {
                SetPropertyValue<int>("UnitsOnOrder", value);
            }
        }

        /// <summary>
        /// Setting this also updates the supplier's MainProducts collection, which is the other end
        /// of the same named association.
        /// </summary>
        [Association("Supplier-MainProducts")]
        public Supplier Supplier
        {
            get
            {
                return GetPropertyValue<Supplier>("Supplier");
            }
            set
            {
                SetPropertyValue<Supplier>("Supplier", value);
            }
        }
    }

}
