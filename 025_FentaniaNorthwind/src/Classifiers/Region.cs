/*
 * Region classifier built on BaseClassifiers, so it inherits immediate rather than deferred
 * deletion. Its delete validation fails while any Territory references it through its Region
 * property.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.Classifiers
{
    [Description("Справочник 'Регионы'")]
    [RuleIsReferenced("Region.Delete",
    DefaultContexts.Delete, typeof(Fentania.Northwind.Classifiers.Territory), "Region",
    InvertResult = true,
    MessageTemplateMustBeReferenced = "Есть ссылки из терирорий.")]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [DefaultClassOptions]
    public class Region : BaseClassifiers
    {
        public Region(DevExpress.Xpo.Session session)
            : base(session)
        {

        }
    }
}
