/*
 * Abstract dynamic property whose value is stored in typed columns (string, boolean, integer,
 * float, double, decimal, date/time) plus a ValueType column. Reads and writes of Value go through
 * PersistentPropertyValueHelper. The helper gets this same object both as the value holder and,
 * through IPersistentPropertyValue.PropertyInfo, as the property's description. OnChanged keeps
 * the typed columns and Value in step for listeners.
 */
using System;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.Base;

namespace Fentania.BC.Xpo.DynamicProperties
{
	[NonPersistentAttribute]
	public abstract class PersistentDynamicPropertyBase : InstancePropertyBase, IPersistentPropertyValue
	{
		protected PersistentDynamicPropertyBase(Session session) : base(session)
		{
		}

		#region IPersistentPropertyValue
		/// <summary>
		/// The object describes itself, so the helper reads the name and type from this same
		/// instance.
		/// </summary>
		IPropertyInfo IPersistentPropertyValue.PropertyInfo
		{
			get { return this; }
		}
		#endregion

		public override object Value
		{
			// Nothing is cached here; each read asks the helper to build the value from the stored
			// columns again.
			get { return PersistentPropertyValueHelper.GetValue(this); }
			set { PersistentPropertyValueHelper.SetValue(this, value); }
		}
		
		/// <summary>
		/// The value's runtime type is saved as a type-name string and is hidden from list and
		/// lookup views, as are the typed columns below.
		/// </summary>
		[ValueConverter(typeof(TypeToStringConverter))]
		[Size(FentaniaConstants.TypeNameFieldSize)]
		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]	
		public Type ValueType
		{
			get { return GetPropertyValue<Type>("ValueType"); }
			set { SetPropertyValue<Type>("ValueType", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		[Size(SizeAttribute.Unlimited)]
		public string ValueString
		{
			get { return GetPropertyValue<string>("ValueString"); }
			set { SetPropertyValue<string>("ValueString", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public bool? ValueBoolean
		{
			get { return GetPropertyValue<Nullable<bool>>("ValueBoolean"); }
			set { SetPropertyValue<Nullable<bool>>("ValueBoolean", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public int? ValueInteger
		{
			get { return GetPropertyValue<Nullable<int>>("ValueInteger"); }
			set { SetPropertyValue<Nullable<int>>("ValueInteger", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public float? ValueFloat
		{
			get { return GetPropertyValue<float?>("ValueFloat"); }
			set { SetPropertyValue<float?>("ValueFloat", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public double? ValueDouble
		{
			get { return GetPropertyValue<double?>("ValueDouble"); }
			set { SetPropertyValue<double?>("ValueDouble", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public decimal? ValueDecimal
		{
			get { return GetPropertyValue<decimal?>("ValueDecimal"); }
			set { SetPropertyValue<decimal?>("ValueDecimal", value); }
		}

		[VisibleInLookupListView(false)]
		[VisibleInListView(false)]
		public DateTime? ValueDateTime
		{
			get { return GetPropertyValue<DateTime?>("ValueDateTime"); }
			set { SetPropertyValue<DateTime?>("ValueDateTime", value); }
		}

		protected override void OnChanged(string propertyName, object oldValue, object newValue)
		{
			base.OnChanged(propertyName, oldValue, newValue);
			// Changes raised while XPO loads the object from the database are ignored, so loading
			// does not trigger Value notifications or helper calls.
			if (IsLoading) return;
			if (propertyName == "Value")
			{
				// A direct change of Value is handed to the helper so it can react to the new
				// value.
				PersistentPropertyValueHelper.OnValueChanged(this);
			}
			else
			{
				// Any other change, such as ValueInteger or Name, is re-raised as a change of
				// Value, so anything bound to Value sees edits made through the typed columns.
				OnChanged("Value");			
			}
		}
	}
}
