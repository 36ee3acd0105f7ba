/*
 * Currency classifier that adds nothing to its base class beyond being listed in the Classifiers
 * group with default class options.
 */
using System.ComponentModel;
using DevExpress.Xpo;

namespace Fentania.Northwind.Classifiers
{
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    [DevExpress.Persistent.Base.DefaultClassOptions]
    [Description("Справочник 'Валюта'")]
    public class Currency : Fentania.BC.Xpo.ClassifierItemBase
    {
        public Currency(DevExpress.Xpo.Session session)
            : base(session)
        {

        }
    }
}
