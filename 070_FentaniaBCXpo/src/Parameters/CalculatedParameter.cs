/*
 * Persistent parameter stored in its parent's table whose value ParametersHelper computes for a
 * given context. The indexer is shorthand for GetCalculatedValue, and new instances default to
 * string type.
 */
using DevExpress.Xpo;
using Fentania.BC.Parameters;
using Fentania.BC.Xpo.DynamicProperties;

namespace Fentania.BC.Xpo.Parameters
{
	[MapInheritance(MapInheritanceType.ParentTable)]
	public class CalculatedParameter : XpoPersistentDynamicProperty, ICalculatedParameter
	{
		protected CalculatedParameter(Session session) : base(session)
		{
			PropertyType = typeof (string);
		}

		#region ICalculatedParameter Members

		object ICalculatedParameter.GetCalculatedValue(object context)
		{
			return ParametersHelper.CalculateValue(this, context);
		}

		object ICalculatedParameter.this[object context]
		{
			get { return ((ICalculatedParameter)this).GetCalculatedValue(context); }
		}

		#endregion

		
	}
}
