/*
 * Attribute for a class or interface that stores the entity type given to its constructor.
 */
using System;
using DevExpress.Persistent.Base;

namespace Fentania.XF {
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public class EntityExtensionAttribute : Attribute {
		public Type EntityType { get; set; }

		public EntityExtensionAttribute(Type entityType) {
			EntityType = entityType;
		}
	}
}
