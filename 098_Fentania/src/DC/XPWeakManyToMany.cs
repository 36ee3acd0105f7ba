/*
 * Concrete weak many-to-many link object that adds a RelationName. It also has a types-info hook
 * that marks collection members carrying XPWeakManyToManyAttribute as many-to-many and pairs each
 * one with the back-reference member named by BackReferencePropertyAttribute.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.DC
{
	[DeferredDeletion(false)]
	public class XPWeakManyToMany : XPWeakManyToManyBase
	{
		public XPWeakManyToMany(Session session) : base(session)
		{
		}

		public string RelationName
		{
			get { return GetPropertyValue<string>("RelationName"); }
			set { SetPropertyValue("RelationName", value); }
		}

		public static void CustomizeTypesInfo(ITypesInfo typesInfo, System.Type type)
		{
			var collectionProperties = typesInfo.FindTypeInfo(type).Members.Where(a=>a.IsList)
				.Where(a => a.FindAttribute<XPWeakManyToManyAttribute>() != null).OfType<XafMemberInfo>();
			foreach (var member in collectionProperties)
			{
				member.IsManyToMany = true;
				var backReferenceProperty = member.FindAttribute<BackReferencePropertyAttribute>();
				if(backReferenceProperty != null)
				{
					// If the element type has no member with that name, FindMember yields null.
					member.AssociatedMemberInfo = member.ListElementTypeInfo.FindMember(backReferenceProperty.PropertyName);
				}
			}
		}
	}
}
