/*
 * Attributes that request generated views: the base carries an id, a layout and a layout strategy
 * type, the list variant adds an editor alias and a list view type, and each subclass can be
 * applied several times.
 */
using System;
using DevExpress.ExpressApp;
namespace Fentania.Model.NodeGenerators {
	public class CreateViewAttribute : Attribute {
		public string Id { get; set; }
		public string Layout { get; set; }
		public Type LayoutStrategy { get; set; }
	}
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Interface, AllowMultiple = true)]
	public class CreateListViewAttribute : CreateViewAttribute {
		public string EditorAlias { get; set; }
		public ListViewType ListViewType { get; set; }
	}
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
	public class CreateDetailViewAttribute : CreateViewAttribute {
	}
}
