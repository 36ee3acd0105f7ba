/*
 * Object that keeps its dynamic properties in an in-memory list created on first access, so they
 * are never written to the database. AddProperty builds the property in the same session, appends
 * it and points its Owner back here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Xpo.DynamicProperties;

namespace Fentania.BC.Xpo
{
	[NonPersistent]
	public class NonPersistentFentaniaBaseObject : FentaniaBaseObject
	{
		public NonPersistentFentaniaBaseObject(Session session) : base(session)
		{
		}

		private List<XpoNonPersistentDynamicProperty> _dynamicProperties;

		[Browsable(false)]
		public List<XpoNonPersistentDynamicProperty> DynamicProperties
		{
			get { return _dynamicProperties ?? (_dynamicProperties = new List<XpoNonPersistentDynamicProperty>()); }
		}

		public override IEnumerable<IInstanceProperty> InstanceProperties
		{
			get { return DynamicProperties.OfType<IInstanceProperty>(); }
		}

		public override IInstanceProperty AddProperty(string name, System.Type propertyType)
		{
			var pp = new XpoNonPersistentDynamicProperty(Session)
			{
				Name = name,
				PropertyType = propertyType
			};

			// Duplicate names are not checked; name lookups in the base class then find only the
			// first match.
			DynamicProperties.Add(pp);

			pp.Owner = this;
			return pp;
		}
	}
}
