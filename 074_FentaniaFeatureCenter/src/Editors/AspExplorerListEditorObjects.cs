/*
 * Self-referencing tree node: Parent and Children form one association, exposed to tree editors
 * through ITreeNode, and every node shows a fixed BO_User image. The IsValidParent rule blocks
 * saving when the parent chain loops, deleting throws while children remain, and each save
 * rewrites Name from FirstName and LastName.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System.Drawing;
using Fentania.Base;

namespace Fentania.FeatureCenter.Editors
{
	[DefaultClassOptions]
	[Hint(Hints.AspExplorerListEditorObjectHint, ViewType.ListView)]
	public class AspExplorerListEditorObjects : BaseObject, ITreeNode, ITreeNodeImageProvider
	{
		private AspExplorerListEditorObjects _parent;

		public AspExplorerListEditorObjects(Session session) : base(session) { }

		[ParentProperty]
		[Association(typeof(AspExplorerListEditorObjects))]
		public AspExplorerListEditorObjects Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				SetPropertyValue("Parent", ref _parent, value);
			}
		}
		/// <summary>
		/// Walks up from Parent. It fails on reaching this object, a node that is its own parent
		/// or a node met before, so such a chain cannot be saved.
		/// </summary>
		[RuleFromBoolProperty("IsValidParent", DefaultContexts.Save, "Нельзя выбрать самого себя в вышестоящие")]
		[MemberDesignTimeVisibility(false)]
		[NonPersistent]
		public bool IsValidParent
		{
			get
			{
				AspExplorerListEditorObjects aParent = Parent;
				var visited = new System.Collections.Generic.HashSet<AspExplorerListEditorObjects>();
				while (aParent != null)
				{
					// HashSet.Add returns false for a node already visited, which catches loops
					// that never pass through this object. For example, with A.Parent = B and
					// B.Parent = A, checking A visits B, then reaches A and fails.
					if (aParent == this || !visited.Add(aParent))
					{
						return false;
					}
					if (aParent == aParent.Parent)
					{
						return false;
					}
					aParent = aParent.Parent;
				}
				return true;
			}
		}
		[ChildrenProperty]
		[Association(typeof(AspExplorerListEditorObjects))]
		
		public XPCollection<AspExplorerListEditorObjects> Children
		{
			get
			{
				return GetCollection<AspExplorerListEditorObjects>("Children");
			}
		}

		[VisibleInListView(false)]
		public string FirstName
		{
			get
			{
				return GetPropertyValue<string>("FirstName");
			}
			set
			{
				SetPropertyValue<string>("FirstName", value);
			}
		}

		[VisibleInListView(false)]
		public string LastName
		{
			get
			{
				return GetPropertyValue<string>("LastName");
			}
			set
			{
				SetPropertyValue<string>("LastName", value);
			}
		}

		public string Name
		{
			get
			{
				return GetPropertyValue<string>("Name");
			}
			set
			{
				SetPropertyValue<string>("Name", value);
			}
		}
		/// <summary>
		/// Read-only alias of Parent; PersistentAlias lets criteria and sorting on ReportsTo use
		/// the Parent column.
		/// </summary>
		[VisibleInListView(false)]
		[PersistentAlias("Parent")]
		[VisibleInLookupListView(false)]
		public AspExplorerListEditorObjects ReportsTo
		{
			get
			{
				return Parent;
			}
		}
		/// <summary>
		/// Overwrites Name and returns the same instance for chaining; the next save replaces that
		/// Name again from FirstName and LastName.
		/// </summary>
		public AspExplorerListEditorObjects Convert(string name)
		{
			this.Name = name;
			return this;
		}
		protected override void OnDeleting()
		{
			CheckChildrenForDelete();
			base.OnDeleting();
		}
		private void CheckChildrenForDelete()
		{
			ITreeNode iThis = this;
			// A leaf, whose Children is null or empty, may be deleted; any child makes the delete
			// throw ApplicationException before the base handler runs.
			if (iThis.Children == null || iThis.Children.Count == 0)
			{
				return;
			}
			else
			{
				String exMessage = string.Format("Невозможно удалить узел, имеющий подчиненные элементы. Для удаления сначала удалите подчиненные узлы.");
				throw new ApplicationException(exMessage);
			}
		}
		protected override void OnChanged(string propertyName, object oldValue, object newValue)
		{
			// When Parent is reassigned away from an existing parent, this node is taken out of
			// that old parent's Children before base change handling; a null old parent needs no
			// removal.
			if (propertyName == "Parent" && oldValue != null)
			{
				AspExplorerListEditorObjects parent = (AspExplorerListEditorObjects)oldValue;
				parent.Children.Remove(this);
			}
			base.OnChanged(propertyName, oldValue, newValue);
		}
		protected override void OnSaving()
		{
			// Name is rebuilt at every save: FirstName "Ann" and LastName "Lee" give "Ann Lee"; a
			// null part formats as empty, so "Lee" alone gives " Lee".
			Name = String.Format("{0} {1}", FirstName, LastName);
			base.OnSaving();
		}
		IBindingList ITreeNode.Children
		{
			get { return this.Children; }
		}
		string ITreeNode.Name
		{
			get { return this.Name; }
		}
		ITreeNode ITreeNode.Parent
		{
			get { return this.Parent; }
		}
		
		[VisibleInDetailView(false)]
		[VisibleInListView(false)]
		[VisibleInLookupListView(false)]
		public AspExplorerListEditorObjects ThisObject
		{
			get
			{
				return this;
			}
		}
		/// <summary>
		/// Every node returns the same BO_User image and name, wherever it sits in the tree.
		/// </summary>
		Image ITreeNodeImageProvider.GetImage(out string imageName)
		{
			imageName = "BO_User";
			return ImageLoader.Instance.GetImageInfo(imageName).Image;
		}
	}
}
