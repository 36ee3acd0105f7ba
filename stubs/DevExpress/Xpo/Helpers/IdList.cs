// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;

namespace DevExpress.Xpo.Helpers {
    // The parts of a composite key.
    public class IdList : List<object> {
        public IdList() { }
        public IdList(IEnumerable<object> values) : base(values) { }
        public override string ToString() {
            return string.Join(", ", this);
        }
    }
}
