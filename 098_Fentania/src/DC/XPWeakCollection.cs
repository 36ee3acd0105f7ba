/*
 * Typed XPO collection that passes every constructor straight to XPCollection<T> and changes only
 * the generic ICollection<T>.Clear. That explicit Clear takes a snapshot of the current items and
 * then removes them one at a time through Remove. This means each item goes through the same path
 * as an individual removal, and an empty collection is left untouched. Code that calls members
 * through the class type itself, rather than through the generic interface, does not reach this
 * Clear.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Fentania.DC
{
	/// <summary>
	/// Declaring ICollection&lt;T&gt; again lets the class give its own explicit Clear to callers
	/// that hold the collection as ICollection&lt;T&gt;.
	/// </summary>
	public class XPWeakCollection<T> : XPCollection<T>, ICollection<T>
	{
		public XPWeakCollection(Session session, CriteriaOperator theCriteria) : base(session, theCriteria)
		{
		}

		public XPWeakCollection()
		{
		}

		public XPWeakCollection(Session session) : base(session)
		{
		}

		public XPWeakCollection(XPBaseCollection originalCollection) : base(originalCollection)
		{
		}

		public XPWeakCollection(CriteriaOperator theCriteria, params SortProperty[] sortProperties) : base(theCriteria, sortProperties)
		{
		}

		public XPWeakCollection(Session session, XPBaseCollection originalCollection) : base(session, originalCollection)
		{
		}

		public XPWeakCollection(Session session, bool loadingEnabled) : base(session, loadingEnabled)
		{
		}

		public XPWeakCollection(Session session, IEnumerable originalCollection) : base(session, originalCollection)
		{
		}

		public XPWeakCollection(XPBaseCollection originalCollection, CriteriaOperator filter) : base(originalCollection, filter)
		{
		}

		public XPWeakCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, CriteriaOperator condition) : base(criteriaEvaluationBehavior, session, condition)
		{
		}

		public XPWeakCollection(Session session, CriteriaOperator theCriteria, params SortProperty[] sortProperties) : base(session, theCriteria, sortProperties)
		{
		}

		public XPWeakCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter) : base(session, originalCollection, copyFilter)
		{
		}

		public XPWeakCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter) : base(session, originalCollection, copyFilter)
		{
		}

		public XPWeakCollection(Session session, object theOwner, XPMemberInfo refProperty) : base(session, theOwner, refProperty)
		{
		}

		public XPWeakCollection(XPBaseCollection originalCollection, CriteriaOperator filter, bool caseSensitive) : base(originalCollection, filter, caseSensitive)
		{
		}

		public XPWeakCollection(PersistentCriteriaEvaluationBehavior criteriaEvaluationBehavior, Session session, CriteriaOperator condition, bool selectDeleted) : base(criteriaEvaluationBehavior, session, condition, selectDeleted)
		{
		}

		public XPWeakCollection(Session session, XPBaseCollection originalCollection, CriteriaOperator copyFilter, bool caseSensitive) : base(session, originalCollection, copyFilter, caseSensitive)
		{
		}

		public XPWeakCollection(Session session, IEnumerable originalCollection, CriteriaOperator copyFilter, bool caseSensitive) : base(session, originalCollection, copyFilter, caseSensitive)
		{
		}

		void ICollection<T>.Clear()
		{
			// Taking a snapshot with ToArray means the loop does not enumerate the live collection
			// while Remove changes it.
			var items = this.ToArray();
			foreach (var item in items)
			{
				// Items are removed one by one, so whatever Remove does for a single item also
				// happens for each item on Clear.
				Remove(item);
			}
		}
	}
}
