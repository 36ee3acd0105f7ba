/*
 * Classifier for currency exchange rate sources with no members of its own. Unlike its siblings,
 * it sets no GroupName.
 */
using System.ComponentModel;
using DevExpress.Xpo;

namespace Fentania.Northwind.Classifiers
{
    [DevExpress.Persistent.Base.DefaultClassOptions]
    [Description("Справочник 'Источник курса валют'")]
    public class CurrencyExchangeSource : Fentania.BC.Xpo.ClassifierItemBase
    {
        public CurrencyExchangeSource(DevExpress.Xpo.Session session)
            : base(session)
        {

        }
    }
}
