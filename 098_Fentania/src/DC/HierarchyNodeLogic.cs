/*
 * Domain logic for hierarchy nodes that keeps a node's stored full names and paths in step with
 * edits. On construction it subscribes to the instance's property-change notifications. Each
 * change then checks two static per-type tables, built once under a shared lock, to see whether
 * the changed property is a name member or a parent member. It then calls the persistent helper to
 * recompute the affected hierarchies. The remaining methods pass node name, full name, path,
 * parent and children access on to that helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.DC
{
	[DomainLogic(typeof (HierarchyNode))]
	public class HierarchyNodeLogic : DomainLogicBase<HierarchyNode>
	{
		public HierarchyNodeLogic(HierarchyNode instance) : base(instance)
		{
			// The subscription is made only when the instance raises property-change
			// notifications. Otherwise no automatic full-name or full-path updates happen for it.
			var npc = Instance as System.ComponentModel.INotifyPropertyChanged;
			if (npc != null)
			{
				((System.ComponentModel.INotifyPropertyChanged) Instance).PropertyChanged += HierarchyNodeLogic_PropertyChanged;
			}
		}

		/// <summary>
		/// Guards the first-time building of the shared per-type dictionaries below and the
		/// lookups of a type's entries in them.
		/// </summary>
		public static object locker = new object();

		protected void HierarchyNodeLogic_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// A null property name is ignored, because the dictionary lookups below would throw on
			// a null key.
			if (e.PropertyName == null) return;
			UpdateFullNameOrAndFullName(e.PropertyName);
		}

		/// <summary>
		/// Name members take precedence. A property found in both tables only refreshes full names
		/// and returns before the parent branch. That branch refreshes both full name and full path
		/// for the parent's hierarchy.
		/// </summary>
		private void UpdateFullNameOrAndFullName(string propertyName)
		{
			Dictionary<string, List<string>> nameProperties;
			Dictionary<string, string> parentProperties;
			lock (locker)
			{
				// Both tables are filled together by InitPropertyDictionary. The check and the two
				// reads stay inside the lock so that no thread reads a dictionary while another is
				// adding a type.
				if (!ParentProperties.ContainsKey(TypeInfo) && !NameProperties.ContainsKey(TypeInfo))
				{
					InitPropertyDictionary();
				}
				nameProperties = NameProperties[TypeInfo];
				parentProperties = ParentProperties[TypeInfo];
			}
			// For example, if property Name maps to hierarchies [null, Geo], a change to Name
			// calls UpdateFullName twice, once with null and once with Geo.
			if (nameProperties.ContainsKey(propertyName))
			{
				foreach (var hierarchyName in nameProperties[propertyName])
				{
					HierarchyNodePersistentHelper.UpdateFullName(Instance, hierarchyName);
				}
				return;
			}
			if (parentProperties.ContainsKey(propertyName))
			{
				HierarchyNodePersistentHelper.UpdateFullNameAndFullPath(Instance, parentProperties[propertyName]);
			}
		}

		/// <summary>
		/// For each type, maps a parent member's name to the hierarchy name from its
		/// ParentPropertyAttribute.
		/// </summary>
		public static Dictionary<ITypeInfo, Dictionary<string, string>> ParentProperties = new Dictionary<ITypeInfo, Dictionary<string, string>>();
		/// <summary>
		/// For each type, maps a name member's name to every hierarchy whose node name it supplies.
		/// One member can serve several hierarchies.
		/// </summary>
		public static Dictionary<ITypeInfo, Dictionary<string, List<string>>> NameProperties = new Dictionary<ITypeInfo, Dictionary<string, List<string>>>();

		private void InitPropertyDictionary()
		{
			InitParentPropertyDictionary();
			InitNamePropertyDictionary();
		}

		private void InitParentPropertyDictionary()
		{
			// The result is keyed by member name, and its value is the attribute's HierarchyName.
			// A null name is stored as it is.
			var parentMembersDictionary = TypeInfo.Members.Where(a => a.FindAttribute<ParentPropertyAttribute>() != null)
				.Select(a => new MemberInfoHierarchyNamePair
				{
					MemberInfo = a,
					HierarchyName = a.FindAttribute<ParentPropertyAttribute>().HierarchyName
				})
				.ToDictionary(memberInfoHierarchyNamePair => memberInfoHierarchyNamePair.MemberInfo.Name, 
						memberInfoHierarchyNamePair => memberInfoHierarchyNamePair.HierarchyName);

			ParentProperties.Add(TypeInfo, parentMembersDictionary);
		}

		private void InitNamePropertyDictionary()
		{
			var namePropertyMembers = TypeInfo.Members.Where(a => a.FindAttribute<HierarchyNodeNamePropertyAttribute>() != null)
				.Select(a => new MemberInfoHierarchyNamePair
				{
					MemberInfo = a,
					HierarchyName = a.FindAttribute<HierarchyNodeNamePropertyAttribute>().HierarchyName
				})
				.ToList();
			
			// A type with no name members gets an empty entry here, so only its parent properties
			// trigger updates.
			if(namePropertyMembers.Count == 0)
			{
				NameProperties.Add(TypeInfo, new Dictionary<string, List<string>>());
				return;
			}

			var hierarchies = Fentania.Base.TypeExtensions.GetHierarchies(TypeInfo.Type);

			// Hierarchies with no name member of their own fall back to the member whose attribute
			// gives no hierarchy name. If no such member exists, the hierarchy has no name member
			// and is left out.
			foreach (var hierarchyName in hierarchies.Where(hierarchyName => namePropertyMembers.All(a => a.HierarchyName != hierarchyName) && namePropertyMembers.Any(a => a.HierarchyName == null)))
			{
				// Example: members Name (HierarchyName null) and Code (Org), with hierarchies Org
				// and Geo. Geo has no member of its own, so the pair (Geo, Name) is added, while
				// Org keeps Code.
				namePropertyMembers.Add(new MemberInfoHierarchyNamePair{HierarchyName = hierarchyName, 
					MemberInfo = namePropertyMembers.FirstOrDefault(a => a.HierarchyName == null).MemberInfo});
			}

			// Groups the pairs by member name. With the example above, Name maps to [null, Geo]
			// and Code to [Org].
			var nameDictionary = new Dictionary<string, List<string>>();
			foreach (var namePropertyMember in namePropertyMembers)
			{
				if (nameDictionary.ContainsKey(namePropertyMember.MemberInfo.Name))
				{
					nameDictionary[namePropertyMember.MemberInfo.Name].Add(namePropertyMember.HierarchyName);
				}
				else
				{
					nameDictionary.Add(namePropertyMember.MemberInfo.Name, new List<string> {namePropertyMember.HierarchyName});
				}
			}
			NameProperties.Add(TypeInfo, nameDictionary);
		}

		public virtual void AfterConstruction(HierarchyNode instance)
		{
			// Uses the instance passed in rather than Instance, together with this logic's
			// TypeInfo.
			HierarchyNodePersistentHelper.AfterConstruction(instance, TypeInfo);
		}

		public virtual void OnDeleting(HierarchyNode instance)
		{
			HierarchyNodePersistentHelper.DeletingObject(instance);
		}

		/// <summary>
		/// This accessor and those below pass Instance and the optional hierarchy name to the
		/// helper. A null hierarchyName is passed through unchanged.
		/// </summary>
		public string GetHierarchyNodeName(string hierarchyName = null)
		{
			return HierarchyNodePersistentHelper.GetNodeName(Instance, hierarchyName);
		}

		public string GetHierarchyNodeFullName(string hierarchyName = null)
		{
			return HierarchyNodePersistentHelper.GetNodeFullName(Instance, hierarchyName);
		}

		public void SetHierarchyNodeFullName(string value, string hierarchyName = null)
		{
			HierarchyNodePersistentHelper.SetNodeFullName(Instance, value, hierarchyName);
		}

		public string GetHierarchyNodeFullPath(string hierarchyName = null)
		{
			return HierarchyNodePersistentHelper.GetNodeFullPath(Instance, hierarchyName);
		}

		public void SetHierarchyNodeFullPath(string value, string hierarchyName = null)
		{
			HierarchyNodePersistentHelper.SetNodeFullPath(Instance, value, hierarchyName);
		}

		public IHierarchyNode GetHierarchyParent(string hierarchyName = null)
		{
			return HierarchyNodePersistentHelper.GetParent(Instance, hierarchyName);
		}

		public void SetHierarchyParent(IHierarchyNode value, string hierarchyName = null)
		{
			HierarchyNodePersistentHelper.SetParent(Instance, value, hierarchyName);
		}

		public System.Collections.IList GetHierarchyChildren(string hierarchyName = null)
		{
			return HierarchyNodePersistentHelper.GetChildren(Instance, hierarchyName);

		}
	}
}
