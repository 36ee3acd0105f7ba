/*
 * In-memory dynamic property for non-persistent owners. Value lives only in a private field and is
 * lost with the object, and the owner is a plain non-browsable reference that IInstanceProperty
 * reports.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;

namespace Fentania.BC.Xpo.DynamicProperties
{
	[NonPersistent]
	public class XpoNonPersistentDynamicProperty : InstancePropertyBase, IInstanceProperty
	{
		public XpoNonPersistentDynamicProperty(Session session) : base(session)
		{
		}

		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}

		private object _value;

		public override object Value
		{
			get
			{
				return _value;
			}
			set
			{
				// This is reference equality: assigning the same reference raises nothing, but two
				// separately boxed equal numbers still count as a change.
				if (_value == value)
					return;
				var prewValue = _value;
				_value = value;
                OnChanged("Value", prewValue, value);
			}
		}

		[Browsable(false)]
		public NonPersistentFentaniaBaseObject Owner { get; set; }

		#region IInstanceProperty Members

		IInstancePropertiesSupport IInstanceProperty.PropertyOwner
		{
			get { return Owner; }
		}
		#endregion
	}
}
