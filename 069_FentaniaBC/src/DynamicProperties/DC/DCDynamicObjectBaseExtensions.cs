/*
 * Finds and validates, by term attribute, the two members that dynamic properties depend on: the
 * list of IInstanceProperty items and the owner reference. Each lookup throws
 * InvalidOperationException rather than returning null, so callers get either a usable member or
 * an exception.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.BC.DynamicProperties.DC
{
    public static class DCDynamicObjectBaseExtensions
    {
        /// <summary>
        /// Requires the tagged member to exist, to be a list, and to hold suitable items.
        /// </summary>
        public static IMemberInfo GetDynamicPropertiesMember(this ITypeInfo typeInfo)
        {
            var info = typeInfo.GetTermMember<DynamicPropertiesPropertyAttribute>();

            if (info == null)
            {
                throw new InvalidOperationException("DynamicProperties property not found.");
            }

            if (!info.IsList)
            {
                throw new InvalidOperationException("DynamicProperties property must be IList<>.");
            }

            // IsAssignableFrom also accepts element types that implement or derive from
            // IInstanceProperty, not only the interface itself.
            if (!typeof(IInstanceProperty).IsAssignableFrom(info.ListElementType))
            {
                throw new InvalidOperationException("DynamicProperties property item type must be IInstanceProperty.");
            }

            return info;
        }

        /// <summary>
        /// Finds the member marked with DynamicPropertyOwnerPropertyAttribute. Throws if it is
        /// absent or its type neither implements IInstancePropertiesSupport nor is a weak reference.
        /// </summary>
        public static IMemberInfo GetDynamicPropertiesOwnerMember(this ITypeInfo typeInfo)
        {
            var info = typeInfo.GetTermMember<DynamicPropertyOwnerPropertyAttribute>();

            if (info == null)
            {
                throw new InvalidOperationException("Owner property not found.");
            }

            // Besides types implementing IInstancePropertiesSupport, only the exact
            // XPWeakReferenceStruct type passes.
            if (!typeof(IInstancePropertiesSupport).IsAssignableFrom(info.MemberType) && info.MemberType != typeof(XPWeakReferenceStruct))
            {
                throw new InvalidOperationException("Owner property item type must be IInstancePropertiesSupport.");
            }

            return info;
        }
    }
}
