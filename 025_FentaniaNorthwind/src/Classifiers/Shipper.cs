/*
 * Shipper classifier with a phone number, whose delete validation fails while any Order references
 * it through ShipVia. Unlike most classifiers here, it has no DefaultClassOptions.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.Classifiers
{
    [Description("Справочник 'Грузоперевозчики'")]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [RuleIsReferenced("Shipper.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Documents.Order), "ShipVia",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из заказов.")]
    public class Shipper : Fentania.BC.Xpo.ClassifierItemBase
    {
        public Shipper(DevExpress.Xpo.Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Phone is capped at 24 characters, the same size as Partner.Phone.
        /// </summary>
        [Size(24)]
        public string Phone
        {
            get
            {
                return GetPropertyValue<string>("Phone");
            }
            set
            {
                SetPropertyValue<string>("Phone", value);
            }
        }
    }
}
