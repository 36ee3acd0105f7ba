/*
 * Persistent object whose dynamic properties are XPO records in an aggregated one-to-many
 * collection, so they are deleted together with the owner. AddProperty creates a property in the
 * owner's session and adds it to the collection, and the association then sets the property's
 * Owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Xpo.DynamicProperties;

namespace Fentania.BC.Xpo
{
    public class PersistentFentaniaBaseObject : FentaniaBaseObject
    {
        public PersistentFentaniaBaseObject(Session session)
            : base(session)
        {
        }

		#region DynamicProperties

		[Aggregated]
        [Association("DynamicObject-Properties")]
		public XPCollection<XpoPersistentDynamicProperty> DynamicProperties
        {
            get
            {
                return GetCollection<XpoPersistentDynamicProperty>("DynamicProperties");
            }
        }

		public override IEnumerable<IInstanceProperty> InstanceProperties
		{
			get { return DynamicProperties.OfType<IInstanceProperty>(); }
		}

		public override IInstanceProperty AddProperty(string name, Type propertyType)
		{
			var pp = new XpoPersistentDynamicProperty(Session)
			{
				Name = name,
				PropertyType = propertyType
			};

			DynamicProperties.Add(pp);
			return pp;
		}

		#endregion
    }
}
