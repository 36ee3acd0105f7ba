/*
 * A dictionary of dynamic properties keyed by each property's Name, filled one at a time or from a
 * sequence. A null property or sequence throws. A duplicate name throws from Dictionary.Add, and
 * AddRange keeps the items added before the failure.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;

namespace Fentania.BC.DynamicProperties {
    public class DynamicPropertyList : Dictionary<string, IDynamicProperty> {
        public DynamicPropertyList() { }
        public DynamicPropertyList(IEnumerable<IDynamicProperty> list) {
            AddRange(list);
        }

        public void Add(IDynamicProperty prop) {
            Guard.ArgumentNotNull(prop, "prop");
            Add(prop.Name, prop);
        }

        public void AddRange(IEnumerable<IDynamicProperty> list) {
            Guard.ArgumentNotNull(list, "list");
            foreach (var item in list) {
                Add(item);
            }
        }
    }
}
