/*
 * Domain logic that keeps the full names and full paths of hierarchical classifier items current
 * in each hierarchy their type belongs to. When an item is constructed, its full path is set for
 * every hierarchy. From then on, a property-change handler looks up the changed property in two
 * per-type caches: name properties and parent properties. These caches are static, built lazily
 * from member attributes the first time an instance of a type raises a change, and shared by all
 * instances. A name-property change refreshes full names, and a parent-property change refreshes
 * full name and path. The remaining accessors pass an optional hierarchy name straight to
 * HierarchyNodePersistentHelper.
 */
namespace Fentania.BC.DC
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Base;
    using DevExpress.ExpressApp.DC;
    using DevExpress.Xpo;
    using Fentania.DC;

    #region StateSupportBaseObject

    /// <summary>
    /// Abstract non-persistent base for domain-component objects that expose a CurrentStateChanged
    /// event to subscribers.
    /// </summary>
    [DevExpress.Xpo.NonPersistentAttribute]
    public abstract class StateSupportBaseObject : DCBaseObject
    {
        protected StateSupportBaseObject(DevExpress.Xpo.Session session) : base(session) { }

        public event EventHandler<CurrentStateChangedEventArgs> CurrentStateChanged;
    }

    #endregion

    #region ThisObjectSupport

    [DomainLogic(typeof(ThisObjectSupport))]
    public class ThisObjectSupportLogic : DomainLogicBase<ThisObjectSupport>
    {
        public ThisObjectSupportLogic(ThisObjectSupport instance) : base(instance)
        {
        }

        /// <summary>
        /// Returns the wrapped instance itself, so the object can be reached as a property value of
        /// its own domain component.
        /// </summary>
        public object ThisObject
        {
            get { return Instance; }
        }
    }

    #endregion

    #region HierarchicalClassifierItemLogic
    /// <summary>
    /// Carries a member together with the hierarchy name taken from its attribute; a null
    /// HierarchyName means the attribute names no hierarchy.
    /// </summary>
    public struct MemberInfoHierarchyNamePair
    {
        public IMemberInfo MemberInfo { get; set; }
        public string HierarchyName { get; set; }
    }
    [DomainLogic(typeof(HierarchicalClassifierItem))]
    public class IDCHierarchicalClassifierItemLogic : DomainLogicBase<HierarchicalClassifierItem>
    {
        /// <summary>
        /// Types unknown to XafTypesInfo are skipped; otherwise the full path is computed once for
        /// each hierarchy the type reports, before any property change arrives.
        /// </summary>
        public static void AfterConstruction(HierarchicalClassifierItem instance)
        {
            ITypeInfo typeInfo = DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(instance.GetType());
            if (typeInfo == null)
                return;

            foreach (string hierarchyName in typeInfo.Type.GetHierarchies())
                HierarchyNodePersistentHelper.UpdateFullPath(instance, hierarchyName);
        }
        /// <summary>
        /// Guards the first-time build of both caches, which are shared across all instances and
        /// threads.
        /// </summary>
        public static object locker = new object();

        /// <summary>
        /// Per type: name of each member marked ParentPropertyAttribute, mapped to the hierarchy it
        /// is the parent link of.
        /// </summary>
        public static Dictionary<ITypeInfo, Dictionary<string, string>> ParentProperties =
            new Dictionary<ITypeInfo, Dictionary<string, string>>();

        /// <summary>
        /// Per type: name of each name-property member, mapped to every hierarchy whose node name
        /// it supplies, since one member can serve several hierarchies.
        /// </summary>
        public static Dictionary<ITypeInfo, Dictionary<string, List<string>>> NameProperties =
            new Dictionary<ITypeInfo, Dictionary<string, List<string>>>();

        /// <summary>
        /// Name properties are checked first and return early, so a member found in both caches is
        /// handled only as a name property. For example, if "Name" maps to [null, "A"],
        /// UpdateFullName runs for null and then for "A", and the parent cache is not consulted.
        /// </summary>
        private void Update(string propertyName)
        {
            lock (locker)
            {
                // InitPropertyDictionary adds an entry to both caches, so after the first build
                // for a type both lookups below find it.
                if (!ParentProperties.ContainsKey(TypeInfo) && !NameProperties.ContainsKey(TypeInfo))
                    InitPropertyDictionary();
            }
            if (NameProperties[TypeInfo].ContainsKey(propertyName))
            {
                NameProperties[TypeInfo][propertyName].ForEach(a => HierarchyNodePersistentHelper.UpdateFullName(Instance, a));
                return;
            }
            if (ParentProperties[TypeInfo].ContainsKey(propertyName))
            {
                HierarchyNodePersistentHelper.UpdateFullNameAndFullPath(Instance, ParentProperties[TypeInfo][propertyName]);
            }
        }

        /// <summary>
        /// Keys are member names and values are the attribute's hierarchy names, which may be null.
        /// </summary>
        private void InitParentPropertyDictionary()
        {
            var dictionary = TypeInfo.Members
                .Where(a => a.FindAttribute<ParentPropertyAttribute>() != null)
                .Select(a =>
                {
                    var b = a.FindAttribute<ParentPropertyAttribute>();
                    return new MemberInfoHierarchyNamePair() { MemberInfo = a, HierarchyName = b.HierarchyName };
                })
                .ToDictionary(memberInfoHierarchyNamePair => memberInfoHierarchyNamePair.MemberInfo.Name,
                    memberInfoHierarchyNamePair => memberInfoHierarchyNamePair.HierarchyName);
            ParentProperties.Add(TypeInfo, dictionary);
        }
        /// <summary>
        /// Builds the name-property cache from HierarchyNodeNamePropertyAttribute members, grouping
        /// them by member name.
        /// </summary>
        private void InitNamePropertyDictionary()
        {
            var namePropertyMembers = TypeInfo.Members
                .Where(a => a.FindAttribute<HierarchyNodeNamePropertyAttribute>() != null)
                .Select(a =>
                {
                    var b = a.FindAttribute<HierarchyNodeNamePropertyAttribute>();
                    return new MemberInfoHierarchyNamePair() { MemberInfo = a, HierarchyName = b.HierarchyName };
                }).ToList();
            // With no name property the type gets an empty entry here, so only its parent
            // properties trigger updates.
            if (namePropertyMembers.Count == 0)
            {
                NameProperties.Add(TypeInfo, new Dictionary<string, List<string>>());
                return;
            }
            // GetHierarchies supplies the hierarchy names; each one without a dedicated name
            // member gets the fallback pair below.
            string[] hierarchyNames = TypeInfo.Type.GetHierarchies();

            // Each hierarchy without its own name property falls back to the member whose
            // attribute names no hierarchy. If no such member exists, the hierarchy has no name
            // property and is left out.
            foreach (string hierarchyName in hierarchyNames.Where(hierarchyName =>
                namePropertyMembers.All(a => a.HierarchyName != hierarchyName) && namePropertyMembers.Any(a => a.HierarchyName == null)))
            {
                namePropertyMembers.Add(new MemberInfoHierarchyNamePair()
                {
                    HierarchyName = hierarchyName,
                    MemberInfo = namePropertyMembers.FirstOrDefault(a => a.HierarchyName == null).MemberInfo
                });
            }
            {
                // Groups the pairs by member name. Example: member "Name" has an attribute with no
                // hierarchy, and the type's hierarchies are "A" and "B". The cache then holds
                // "Name" → [null, "A", "B"], so a change to Name updates all three.
                var dictionary = new Dictionary<string, List<string>>();
                foreach (var memberInfoStringPair in namePropertyMembers)
                {
                    if (dictionary.ContainsKey(memberInfoStringPair.MemberInfo.Name))
                    {
                        dictionary[memberInfoStringPair.MemberInfo.Name].Add(memberInfoStringPair.HierarchyName);
                    }
                    else
                    {
                        dictionary.Add(memberInfoStringPair.MemberInfo.Name,
                            new List<string>() { memberInfoStringPair.HierarchyName });
                    }
                }
                NameProperties.Add(TypeInfo, dictionary);
            }
        }

        private void InitPropertyDictionary()
        {
            InitParentPropertyDictionary();
            InitNamePropertyDictionary();
        }

        /// <summary>
        /// Automatic updates exist only when the instance implements INotifyPropertyChanged; other
        /// instances never reach Update.
        /// </summary>
        public IDCHierarchicalClassifierItemLogic(HierarchicalClassifierItem instance) : base(instance)
        {
            var notifyPropertyChanged = instance as System.ComponentModel.INotifyPropertyChanged;
            if (notifyPropertyChanged != null)
            {
                notifyPropertyChanged.PropertyChanged += IDCHierarchicalClassifierItemLogic_PropertyChanged;
            }
        }

        private void IDCHierarchicalClassifierItemLogic_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A null property name means "all properties changed" in INotifyPropertyChanged and
            // matches no cache key, so it is skipped.
            if (e.PropertyName == null)
                return;
            Update(e.PropertyName);
        }

        public void UpdateFullNameValue(string separator = "/")
        {
        }

        /// <summary>
        /// This getter and the ones below forward to HierarchyNodePersistentHelper; a null
        /// hierarchyName is passed through unchanged for the helper to interpret.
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
    #endregion
}
