/*
 * Persistent object carrying the dynamic-properties hint on every view type, whose Name setter
 * goes through SetPropertyValue so the session records each change.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.Xpo;

namespace Fentania.FeatureCenter.DynamicProperties
{
	/// <summary>
	/// Declares only Name; everything else is inherited from PersistentFentaniaBaseObject.
	/// </summary>
	[Hint(Hints.DynamicProperties, ViewType.Any)]
	public class DynamicParametersObject : PersistentFentaniaBaseObject
	{
		private string _name;

		public DynamicParametersObject(Session session) : base (session) { }

		public string Name
		{
			get { return _name; }
			set
			{
				SetPropertyValue("Name", ref _name, value);
			}
		}
	}
}
