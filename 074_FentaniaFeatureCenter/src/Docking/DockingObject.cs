/*
 * Persistent name-and-number record for the docking hint's list view; both setters go through
 * SetPropertyValue, which stores the new value and marks the object changed when the value
 * differs.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Docking
{
	[Hint(Hints.DockingObjectHint, ViewType.ListView)]
	public class DockingObject : BaseObject
	{
		private string _name;
		private int _number;

		public DockingObject(Session session) : base(session) { }

		public string Name
		{
			get { return _name; }
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}

		public int Number
		{
			get { return _number; }
			set
			{
				SetPropertyValue("Number", ref _number, value);
			}
		}
	}
}
