/*
 * Base for domain-component objects that keeps the domain logic objects registered with it, in a
 * list created on first registration.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.DC
{
	[NonPersistent]
	public abstract class FentaniaDCBaseObject : DCBaseObject, IDomainLogicContainer
	{
		private IList<object> _logics;

		protected FentaniaDCBaseObject(Session session) : base(session)
		{
		}

		void IDomainLogicContainer.RegisterDomainLogic(object logic)
		{
			if (_logics == null)
			{
				_logics = new List<object>();
			}
			_logics.Add(logic);
		}

		IEnumerable<object> IDomainLogicContainer.Logics
		{
			get
			{
				if (_logics != null)
				{
					// ToArray hands out a copy, so later registrations never change an array a
					// caller already holds.
					return _logics.ToArray();
				}
				return new object[0];
			}
		}
	}
}
