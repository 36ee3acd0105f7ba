// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DevExpress.Xpo {
    // LINQ over the stored objects of one class that a session reads; the query runs in memory.
    public class XPQuery<T> : IOrderedQueryable<T> {
        private readonly IQueryable<T> query;

        public XPQuery(Session session) {
            query = new XPCollection<T>(session).ToList().AsQueryable();
        }
        public Type ElementType {
            get { return query.ElementType; }
        }
        public Expression Expression {
            get { return query.Expression; }
        }
        public IQueryProvider Provider {
            get { return query.Provider; }
        }
        public IEnumerator<T> GetEnumerator() {
            return query.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
