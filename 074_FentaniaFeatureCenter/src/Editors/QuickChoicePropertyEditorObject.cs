/*
 * Name-and-position record referenced by the four demo properties of
 * QuickChoicePropertyEditorObjectsContainer; XafDefaultProperty makes Name its display text in
 * lookups, and both setters go through SetPropertyValue.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

using Fentania.FeatureCenter.MultipleLookup;
using DevExpress.ExpressApp.Model;

namespace Fentania.FeatureCenter.Editors
{
	[XafDefaultProperty("Name")]
	[Hint(Hints.QuickChoicePropertyEditorObject, ViewType.Any)]
	public class QuickChoicePropertyEditorObject : ObjectBase
	{
		private string name;
		private string position;

		public QuickChoicePropertyEditorObject(Session session)
			: base(session)
		{
		}

		public string Name
		{
			get { return name; }
			set { SetPropertyValue("Name", ref name, value); }
		}

		public string Position
		{
			get { return position; }
			set { SetPropertyValue("Position", ref position, value); }
		}
	}
}
