// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;

namespace DevExpress.Data.Filtering.Helpers {
    // Tells the evaluator how to read a property of an object and which objects a join reaches.
    public abstract class EvaluatorContextDescriptor {
        public abstract object GetPropertyValue(object source, string propertyName);
        public virtual IEnumerable GetCollectionContexts(object source, string collectionName) {
            return GetPropertyValue(source, collectionName) as IEnumerable;
        }
        public virtual IEnumerable GetQueryContexts(object source, string joinTypeName) {
            throw new NotSupportedException("Join operands need persistent objects: " + joinTypeName);
        }
    }
}
