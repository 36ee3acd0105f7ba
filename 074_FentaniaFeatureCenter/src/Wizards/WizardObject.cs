using System;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Wizards
{
    [Hint(Hints.WizardObjectHint, ViewType.DetailView)]
    public class WizardObject : MultipleLookup.ObjectBase
    {
        public string String1;
        public int Int1;
        public DateTime DateTime1;

        /// <summary>
        /// Fills the fields with random sample data so each new wizard object starts with different
        /// values.
        /// </summary>
        public WizardObject(Session session) : base(session) 
        {
            // Separate Random instances made back to back may share a time-based seed and give the
            // same sequence.
            String1 = new Random().Next(1000).ToString();
            Int1 = new Random().Next(1000);
            // Offset is from -100 to 99 days, because the upper bound of Next is exclusive.
            DateTime1 = DateTime.Today.AddDays(new Random().Next(-100, 100));
        }
    }
}
