/*
 * Customer is a Partner whose delete validation fails while any Order references it. It adds a
 * display name that joins the name with the country and city.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;

namespace Fentania.Northwind.Classifiers
{
    [ImageName("Customer")]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [DevExpress.Persistent.Base.DefaultClassOptions]
    [Description("Справочник 'Заказчики'")]
    [RuleIsReferenced("Customer.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Documents.Order), "Customer",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из заказов.")]
    public class Customer : Partner
    {
        public Customer(DevExpress.Xpo.Session session)
            : base(session)
        {

        }


        /// <summary>
        /// Example: Name "Acme", Country "UK", City "Leeds" gives "Acme (UK-Leeds)". Null parts
        /// concatenate as empty, so a customer with no country or city gives "Acme (-)".
        /// </summary>
        public string FullName
        {
            get
            {
                return Name + " (" + Country + "-" + City + ")";
            }
        }

    }
}
