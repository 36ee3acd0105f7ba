/*
 * Concrete persistent dynamic property tied to its owner through the DynamicObject-Properties
 * association. The other end of that association is the owner's aggregated DynamicProperties
 * collection.
 */
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Xpo;

namespace Fentania.BC.Xpo.DynamicProperties
{
	public class XpoPersistentDynamicProperty : PersistentDynamicPropertyBase, IInstanceProperty
	{
		public XpoPersistentDynamicProperty(Session session) : base(session)
		{
		}

		IInstancePropertiesSupport IInstanceProperty.PropertyOwner
		{
			get { return Owner; }
		}


		[Association("DynamicObject-Properties")]
		public PersistentFentaniaBaseObject Owner
		{
			get { return GetPropertyValue<PersistentFentaniaBaseObject>("Owner"); }
			set { SetPropertyValue<PersistentFentaniaBaseObject>("Owner", value); }
		}
	}
}
