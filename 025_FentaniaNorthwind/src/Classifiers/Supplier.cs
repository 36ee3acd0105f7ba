/*
 * Supplier is a Partner that adds a home page and the list of products it supplies. Its delete
 * validation fails while any Product references it.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.BC.Settings;
using Fentania.Northwind.Model;

namespace Fentania.Northwind.Classifiers
{
    [ImageName("Supplier")]
    [DefaultClassOptions]
    [Description("Справочник 'Поставщики'")]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [RuleIsReferenced("Supplier.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Classifiers.Product), "Supplier",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из продукции.")]
    public class Supplier : Partner
    {
        public Supplier(DevExpress.Xpo.Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Fills HomePage and Region from the application settings only when the object is created,
        /// not when it is loaded. With no settings accessor, both keep their defaults.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            if (SettingsAccessor.Instance == null)
            {
                return;
            }
            var settings = (IModelNorthwindSettings)SettingsAccessor.Instance.GetRootSettings();

            HomePage = settings.Classifiers.Supplier.HomePage.Value;
            Region = settings.Classifiers.Supplier.Region.Value;
        }

        [Size(100)]
        public string HomePage
        {
            get
            {
                return GetPropertyValue<string>("HomePage");
            }
            set
            {
                SetPropertyValue<string>("HomePage", value);
            }
        }

        /// <summary>
        /// The other end of Product.Supplier. Adding a product here sets that product's Supplier.
        /// </summary>
        [Association("Supplier-MainProducts")]
        public XPCollection<Product> MainProducts
        {
            get { return GetCollection<Product>("MainProducts"); }
        }
    }
}
