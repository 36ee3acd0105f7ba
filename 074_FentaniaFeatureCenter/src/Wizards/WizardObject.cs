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
        private static readonly Random random = new Random();

        /// <summary>
        /// Fills the fields with random sample data so each new wizard object starts with different
        /// values.
        /// </summary>
        public WizardObject(Session session) : base(session) 
        {
            // One generator for all objects (Random is not thread-safe, hence the lock), so objects
            // made back to back get different values.
            lock (random)
            {
                String1 = random.Next(1000).ToString();
                Int1 = random.Next(1000);
                // Offset is from -100 to 99 days, because the upper bound of Next is exclusive.
                DateTime1 = DateTime.Today.AddDays(random.Next(-100, 100));
            }
        }
    }
}
