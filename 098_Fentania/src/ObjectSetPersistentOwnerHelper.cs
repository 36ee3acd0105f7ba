/*
 * Fills and re-keys the ObjectSet members of an owner object. Both methods find the members of T
 * whose type derives from ObjectSet. CreateObjectSets assigns each such member a new set whose
 * local context comes from LocalContextAttribute or the member name. UpdateOwnwerId acts only on
 * sets whose OwnerId equals OwnertIdUndefined, so it depends on CreateObjectSets having been
 * called with that value. It replaces those sets with ones keyed by the owner's key string, copies
 * their state, and deletes the old records.
 */
namespace Fentania {
	using System;
	using System.Linq;
	using DevExpress.Data.Filtering;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp.Xpo;
	using DevExpress.Persistent.Base;

	public static class ObjectSetPersistentOwnerHelper {
		public static string OwnertIdUndefined = "undefined";
		public static void CreateObjectSets<T>(T owner, String ownerId) {
			IObjectSpace os = XPObjectSpace.FindObjectSpaceByObject(owner);
			// An owner that belongs to no object space gets no sets.
			if(os == null) return;
			var ownerTypeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(T));
			var memberInfoObjectSetInfos = ownerTypeInfo.Members.Where(a => typeof(ObjectSet).IsAssignableFrom(a.MemberType));
			foreach(var objectSetMemberInfo in memberInfoObjectSetInfos) {
				var objectSetMemberType = objectSetMemberInfo.MemberType;
				// The member's type is built with the object space as constructor argument, so it
				// needs a constructor that takes an IObjectSpace.
				var objectSet = (ObjectSet)ReflectionHelper.CreateObject(objectSetMemberType, os);
				var localContextAttribute = ((IBaseInfo)objectSetMemberInfo).FindAttribute<LocalContextAttribute>();
				// With no attribute the member name is used, so a field named "Selected" gets
				// "Selected". An attribute with a null or empty value leaves LocalContext null.
				if(localContextAttribute == null)
					objectSet.LocalContext = objectSetMemberInfo.Name;
				else if(!string.IsNullOrEmpty(localContextAttribute.LocalContext))
					objectSet.LocalContext = localContextAttribute.LocalContext;
				// A null ownerId leaves OwnerId null, so lookups then require a null owner column.
				if(ownerId != null)
					objectSet.OwnerId = ownerId;
				objectSetMemberInfo.SetValue(owner, objectSet);
			}
		}
		public static void UpdateOwnwerId<T>(T owner) {
			var ownerTypeInfo = XafTypesInfo.Instance.FindTypeInfo(typeof(T));
			var memberInfoObjectSetInfos = ownerTypeInfo.Members.Where(a => typeof(ObjectSet).IsAssignableFrom(a.MemberType));
			IObjectSpace objectSpace = XPObjectSpace.FindObjectSpaceByObject(owner);
			foreach(var objectSetMemberInfo in memberInfoObjectSetInfos) {
				var oldObjectSet = (ObjectSet)objectSetMemberInfo.GetValue(owner);
				// Only sets still marked as undefined are replaced; the others stay untouched.
				if (oldObjectSet.OwnerId != OwnertIdUndefined) continue;
				var newObjectSetType = objectSetMemberInfo.MemberType;
				var newObjectSet = (ObjectSet)ReflectionHelper.CreateObject(newObjectSetType, objectSpace);
				newObjectSet.LocalContext = oldObjectSet.LocalContext;
				// The owner's key is read through the object space, so the owner must already have
				// its key value at this point.
				newObjectSet.OwnerId = objectSpace.GetKeyValueAsString(owner);
				newObjectSet.SelectionType = oldObjectSet.SelectionType;
				newObjectSet.Criteria = oldObjectSet.Criteria;
				// Selection type, criteria and selected objects are copied before the old record
				// is deleted below.
				newObjectSet.SetSelectedObject(oldObjectSet.GetSelectionObjects());
				objectSetMemberInfo.SetValue(owner, newObjectSet);
				objectSpace.Delete(oldObjectSet.XPObjectSet);
			}
		}
	}
}
