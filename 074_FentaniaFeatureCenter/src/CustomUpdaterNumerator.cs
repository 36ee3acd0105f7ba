/*
 * Configures a numerator with no manager. Numbers start at 1, step by 1, use the index template
 * and never reuse deleted numbers.
 */
using Fentania.BC.Numerators;

namespace Fentania.FeatureCenter {
    public class CustomUpdaterNumerator : CustomNumerator {
        public CustomUpdaterNumerator()
            : base((NumeratorManager)null) {
            Template = "Object_{0:<INDEX>,000}";
            StartValue = 1;
            Step = 1;
            ThroughNumeration = true;
            UseDeletedNumbers = false;
        }
    }
}
