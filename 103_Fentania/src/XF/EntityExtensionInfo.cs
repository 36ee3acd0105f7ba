/*
 * Describes one extension attached to an entity: the extension type, the property that holds the
 * extension on the entity, the property that points back to the entity, and the creation,
 * expansion, embedding and persistence flags. When the two names are unset or whitespace, they
 * fall back to computed defaults. EntityInfo has an internal setter, and it must be assigned
 * before the default back name is read, because that default uses the entity's type name.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.XF;

namespace Fentania.XF {
	[DebuggerDisplay("{ExtensionType}")]
	public class EntityExtensionInfo {
		private string _propertyName;
		private string _backPropertyName;

		public Type ExtensionType { get; private set; }

		public EntityInfo EntityInfo { get; internal set; }

		public bool AutoCreate { get; set; }

		public ExpandObjectMembers ExpandObjectMembers { get; set; }

		public bool IsEmbedded { get; set; }

		public bool IsPersistent { get; private set; }

		public string PropertyName {
			// With no name set, an extension type named OrderExt yields "OrderExt".
			get { return !string.IsNullOrWhiteSpace(_propertyName) ? _propertyName : GetDefaultPropertyName(); }
			set { _propertyName = value; }
		}

		public string BackPropertyName {
			// With no name set, an entity type named IOrder yields "BackIOrder".
			get { return !string.IsNullOrWhiteSpace(_backPropertyName) ? _backPropertyName : GetDefaultBackPropertyName(); }
			set { _backPropertyName = value; }
		}

		public EntityExtensionInfo(Type extensionType, bool isEmbedded = false) {
			if (extensionType == null) throw new ArgumentNullException("extensionType");
			ExtensionType = extensionType;
			ExpandObjectMembers = ExpandObjectMembers.Never;
			// Computed once, from the extension type, when this record is created.
			IsPersistent = ExtensionType.IsPersistent();
			IsEmbedded = isEmbedded;
		}

		public string GetDefaultPropertyName() {
			return string.Format("{0}", ExtensionType.Name);
		}

		public string GetDefaultBackPropertyName() {
			return string.Format("Back{0}", EntityInfo.EntityType.Name);
		}

		public Type RealExtensionType {
			// The extension type itself unless it is registered as an entity with a different real
			// type.
			get { return ExtensionType.FindRealEntityType(); }
		}

		public IMemberInfo BackPropertyMemberInfo {
			get { return RealExtensionType != null ? RealExtensionType.FindTypeInfo().FindMember(BackPropertyName) : null; }
		}

		public bool IsCustomPropertyExists(IModelClass modelClass) {
			// For real type OrderExt and back name BackIOrder, the expected expression is
			// "<OrderExt>[BackIOrder]". The result is true only when the model class has a member
			// with that exact expression.
			var expressionValue = string.Format("<{0}>[{1}]", RealExtensionType.Name, BackPropertyName);
			var memberInfo = modelClass.TypeInfo.FindMember(BackPropertyName);
			return memberInfo != null && memberInfo.Expression == expressionValue;
		}
	}
}
