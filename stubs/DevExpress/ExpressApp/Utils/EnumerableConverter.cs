// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Utils {
    // The items of a sequence of TSource, seen as TTarget.
    public class EnumerableConverter<TTarget, TSource> : IEnumerable<TTarget> {
        private readonly IEnumerable source;

        public EnumerableConverter(IEnumerable source) {
            this.source = source;
        }
        public IEnumerator<TTarget> GetEnumerator() {
            return (source ?? new TSource[0]).Cast<TTarget>().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
