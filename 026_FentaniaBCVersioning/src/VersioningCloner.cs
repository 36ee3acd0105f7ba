/*
 * Creates a new version of a versioned object by deep-cloning it with DCCloner and linking each
 * clone to its source. CloneTo works out the switch-over date and stores it with the comment. The
 * base cloner then copies the object graph, and EndRecurrentClone calls InitNewVersionData for
 * every IVersionSupport pair in the source-to-clone map. Members marked ChildrenProperty are
 * always cloneable, and their collections are copied as aggregated.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using System.Linq;

namespace Fentania.BC.Versioning {
	public class VersioningCloner : DCCloner {

		/// <summary>
		/// Set by CloneTo and read in EndRecurrentClone, so each call overwrites them for the clone
		/// it starts.
		/// </summary>
		private DateTime _actualDate;
		private string _comment;

		public Type Type { get; private set; }

		public VersioningCloner(Type type) {
			if(type == null) throw new ArgumentNullException("type");
			Type = type;
		}

		public IVersionSupport CloneTo(IVersionSupport sourceObject, DateTime? date = null, string comment = null) {
			_actualDate = VersionHelper<IVersionSupport>.GetActualToDate(date, sourceObject.VersionActualFrom);
			_comment = comment;
			return (IVersionSupport)base.CloneTo((IXPSimpleObject)sourceObject, Type);
		}

		public override bool IsMemberCloneable(IMemberInfo memberInfo) {
			return IsChidrenMember(memberInfo) || base.IsMemberCloneable(memberInfo);
		}

		private bool IsChidrenMember(IMemberInfo memberInfo) {
			return memberInfo.FindAttribute<Fentania.Base.ChildrenPropertyAttribute>() != null;
		}

		public override void CopyCollection(IMemberInfo memberInfo, IXPSimpleObject sourceObject, IXPSimpleObject targetObject, bool aggregated) {
			// A ChildrenProperty collection is forced to aggregated; other collections keep the
			// value passed in.
			base.CopyCollection(memberInfo, sourceObject, targetObject, IsChidrenMember(memberInfo) ? true : aggregated);
		}

		protected override void EndRecurrentClone() {
			foreach(KeyValuePair<IXPSimpleObject, IXPSimpleObject> pair in SourceToCloneMap.Where(pair => pair.Key is IVersionSupport)) {
				((IVersionSupport)pair.Value).InitNewVersionData((IVersionSupport)pair.Key, _actualDate, _comment);
			}
			base.EndRecurrentClone();
		}
	}

	/// <summary>
	/// Typed wrapper that fixes the clone's target type to T and casts the result back to T.
	/// </summary>
	public class VersioningCloner<T> : VersioningCloner where T : IVersionSupport {
		public VersioningCloner() : base(typeof(T)) { }

		public T CloneTo(T sourceObject, DateTime? date = null, string comment = null) {
			return (T)base.CloneTo(sourceObject, date, comment);
		}
	}
}
