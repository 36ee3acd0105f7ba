/*
 * Name-and-number record whose list view carries the auto-refresh hint; AutoRefreshViewController
 * fills and empties its table in the background, and both setters assign their fields directly.
 */
using DevExpress.ExpressApp;

using DevExpress.Xpo;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.AutoRefresh
{
	[Hint(Hints.AutoRefreshHint, ViewType.ListView)]
	public class AutoRefreshObject : ObjectBase
	{
		private string name;
		private int number;

		public AutoRefreshObject(Session session) : base(session) { }

		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		public int Number
		{
			get { return number; }
			set { number = value; }
		}
	}
}
