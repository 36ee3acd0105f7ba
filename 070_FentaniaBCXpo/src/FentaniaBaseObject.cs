/*
 * Abstract base for objects that carry dynamic instance properties alongside their XPO members.
 * Name-based get and set first look for a real class member, then fall back to the first instance
 * property with that name. An unknown name is ignored on set and reads as null. Dpo builds a
 * DynamicPropertiesObject wrapper over the instance properties on first use, rebuilds it on every
 * save, and disposes it when the object is invalidated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Fentania.BC.DynamicProperties;
using Fentania.Utils;

namespace Fentania.BC.Xpo
{
	[NonPersistent]
	[DeferredDeletion(false)]
	public abstract class FentaniaBaseObject : BaseObject, IInstancePropertiesSupport
	{
		protected FentaniaBaseObject(Session session) : base(session)
		{
		}

		private DynamicPropertiesObject _dp;

		public abstract IInstanceProperty AddProperty(string name, Type propertyType);

		[System.ComponentModel.Browsable(false)]
		public abstract IEnumerable<IInstanceProperty> InstanceProperties { get; }

		protected override void OnSaving()
		{
			base.OnSaving();
			// Rebuilding here lets properties added or removed since the last build show up in the
			// wrapper.
			ResetDpo();
		}

		#region IInstancePropertiesSupport

		void IInstancePropertiesSupport.SetPropertyValue(string name, object value)
		{
			// A real class member takes precedence over a dynamic property of the same name.
			XPMemberInfo mi = ClassInfo.FindMember(name);
			if (mi != null)
			{
				SetPropertyValue(name, value);
				return;
			}
			
			var p = InstanceProperties.FirstOrDefault(a => a.Name == name);
			if (p != null)
			{
				p.Value = value;
			}
		}

		object IInstancePropertiesSupport.GetPropertyValue(string name)
		{
			XPMemberInfo mi = ClassInfo.FindMember(name);
			if (mi != null)
			{
				return GetPropertyValue(name);
			}

			var p = InstanceProperties.FirstOrDefault(a => a.Name == name);
			if (p != null)
			{
				return p.Value;
			}

			return null;

		}
		#endregion

		public void ResetDpo()
		{
			// The new wrapper is assigned before the old one is disposed, so Dpo never hands out a
			// disposed instance.
			var old = _dp;
			_dp = CreateDP();
			if (old != null)
				old.Dispose();
		}

		public DynamicPropertiesObject Dpo
		{
			get
			{
				if (_dp != null)
					return _dp;
				return _dp = CreateDP();
			}
		}

		private DynamicPropertiesObject CreateDP()
		{
			var props = new DynamicPropertyList(InstanceProperties.Select(a => new InstanceDynamicProperty(a)));
			return DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(props, null);
		}

		protected override void Invalidate(bool disposing)
		{
			if (disposing && _dp != null)
			{
				_dp.Dispose();
				_dp = null;
			}

			base.Invalidate(disposing);
		}
	}
}
