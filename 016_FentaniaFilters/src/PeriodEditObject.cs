/*
 * Non-persistent holder for one period, edited in the filter popup through the complex period
 * editor alias.
 */
using Fentania.Base;

namespace Fentania.Filters
{
    [DevExpress.Xpo.NonPersistent]
    public class PeriodEditObject
    {
        public PeriodEditObject()
        {
            this.Period = new PeriodStruct();
        }
        [DevExpress.Persistent.Base.EditorAlias("ComplexPeriodStructPropertyEditor")]
        public PeriodStruct Period { get; set; }
    }
}
