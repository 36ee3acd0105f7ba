/*
 * Declares the attributes that tag hierarchy properties and a generic wrapper over the non-generic
 * HierarchyNodePersistentHelper. TermAttribute carries a term name, HierarchyPropertyAttribute
 * adds an optional hierarchy name, and ParentPropertyAttribute fixes the term to "Parent" for
 * properties. The generic helper only forwards each call with the same hierarchy name and casts or
 * filters the results to TNode, so all real behaviour sits in the non-generic class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.Model;

namespace Fentania.Base {
	public class TermAttribute : Attribute {
		public string TermName { get; set; }
		public TermAttribute(string termName) {
			TermName = termName;
		}
	}
	public abstract class HierarchyPropertyAttribute : TermAttribute {
		public string HierarchyName { get; set; }
		/// <summary>
		/// Chains to the two-argument form, so an attribute built without a hierarchy name has
		/// HierarchyName null.
		/// </summary>
		protected HierarchyPropertyAttribute(string termName)
			: this(termName, null) { }
		protected HierarchyPropertyAttribute(string termName, string hierarchyName)
			: base(termName) {
			HierarchyName = hierarchyName;
		}
	}
	[AttributeUsage(AttributeTargets.Property)]
	public class ParentPropertyAttribute : HierarchyPropertyAttribute {
		/// <summary>
		/// The parameterless form leaves HierarchyName null while the term stays "Parent".
		/// </summary>
		public ParentPropertyAttribute() : this(null) { }
		public ParentPropertyAttribute(string hierarchyName)
			: base("Parent", hierarchyName) {
		}
	}
	[Obsolete("This class is now obsolete")]
	public class HierarchyNodePersistentHelper<TNode> where TNode : class, IHierarchyNode {
		[Obsolete("This method is now obsolete")]
		public static TNode GetParent(TNode obj, string hierarchyName = null) {
			return (TNode)HierarchyNodePersistentHelper.GetParent(obj, hierarchyName);
		}
		[Obsolete("This method is now obsolete")]
		public static void SetParent(TNode obj, TNode parent, string hierarchyName = null) {
			HierarchyNodePersistentHelper.SetParent(obj, parent, hierarchyName);
		}
		[Obsolete("This method is now obsolete")]
		public static IList<TNode> GetChildren(TNode obj, string hierarchyName = null) {
			// Passes null criteria. OfType drops any child that is not a TNode, and the result is
			// an array, so Add or Remove on the returned IList throws.
			return HierarchyNodePersistentHelper.GetChildren(obj, hierarchyName, (CriteriaOperator)null).OfType<TNode>().ToArray();
		}
	}

}
