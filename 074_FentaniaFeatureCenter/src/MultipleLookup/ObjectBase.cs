/*
 * Abstract non-persistent BaseObject subclass that several demo objects derive from, passing their
 * session straight through.
 */
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.MultipleLookup
{
	[NonPersistent]
	public abstract class ObjectBase : BaseObject
	{
		public ObjectBase(Session session) : base(session) { }
	}
}
