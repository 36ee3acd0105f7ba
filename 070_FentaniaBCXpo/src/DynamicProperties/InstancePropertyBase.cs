/*
 * Abstract base for a named, typed instance property that stores name, category, type and term,
 * while subclasses decide where Value lives. PropertyType is saved as a type-name string through a
 * value converter and is edited with a localized type picker. On save, validation requires Name
 * and PropertyType and limits Name to identifier form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.Utils;

namespace Fentania.BC.Xpo.DynamicProperties
{
	[NonPersistent]
	[DebuggerDisplay(@"{Name}: {PropertyType}")]
	public abstract class InstancePropertyBase : BaseObject, IInstanceProperty
	{
		protected InstancePropertyBase(Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		/// <summary>
		/// For example, "Цена_1" and "_x" pass, while "1x" and "a-b" fail: the first character must
		/// be a Latin or Cyrillic letter or an underscore, and the rest may also be digits.
		/// </summary>
		[RuleRegularExpression("DPValidName", DefaultContexts.Save, @"^[A-Za-zА-Яа-я_][0-9A-Za-zА-Яа-я_]*$")]
		[Size(100)]
		[RuleRequiredField()]
		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue<string>("Name", value); }
		}

		[Size(100)]
		public string Category
		{
			get { return GetPropertyValue<string>("Category"); }
			set { SetPropertyValue<string>("Category", value); }
		}

		[ValueConverter(typeof (TypeToStringConverter))]
		[TypeConverter(typeof (StandardTypesLocalizedClassInfoTypeConverter))]
		[RuleRequiredField()]
		[Size(FentaniaConstants.TypeNameFieldSize)]
		public Type PropertyType
		{
			get { return GetPropertyValue<Type>("PropertyType"); }
			set { SetPropertyValue<Type>("PropertyType", value); }
		}

		[Size(100)]
		public string Term
		{
			get { return GetPropertyValue<string>("Term"); }
			set { SetPropertyValue<string>("Term", value); }
		}

		public override string ToString()
		{
			// Null parts are printed as an empty name, the object type or the text null, giving
			// for example ": System.Object = null".
			return string.Format("{0}: {1} = {2}", Name ?? "", PropertyType ?? typeof (object), Value ?? "null");
		}

		#region IInstanceProperty Members

		public abstract object Value { get; set; }
		/// <summary>
		/// This implementation reports no owner; the concrete subclasses reimplement the interface
		/// to return their own Owner.
		/// </summary>
		IInstancePropertiesSupport IInstanceProperty.PropertyOwner
		{
			get { return null; }
		}

		#endregion
	}
}
