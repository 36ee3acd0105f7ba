/*
 * Static helpers for items carrying an integer Number: one returns the next number to use, the
 * other renumbers the items consecutively in ascending order of Number.
 */
using System.Collections.Generic;
using System.Linq;

namespace Fentania.Workflow {
    public static class NumerationSpecificationService {

        public static int GetLastNumber(IEnumerable<INumerationSpecification> specification) {
            int lastNumber = 0;
            foreach(INumerationSpecification spec in specification) {
                if (spec.Number > lastNumber) {
                    lastNumber = spec.Number;
                }
            }
            // Numbers 2, 7 and 3 give 8; an empty sequence gives 1.
            return lastNumber + 1;
        }

        public static void RenumberSpecification(IEnumerable<INumerationSpecification> specification) {
            int i = 0;
            // Numbering starts at 0, so numbers 5, 2, 9 become 1, 0, 2.
            foreach (INumerationSpecification spec in specification.OrderBy((p) => p.Number)) {
                spec.Number = i++;
            }
        }
    }
}
