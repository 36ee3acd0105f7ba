/*
 * Empty non-persistent type marked auto-creatable, with its view set to open in View mode rather
 * than Edit.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.AutoExecuteAction
{
	[DisplayName("AutoExecuteAction")]
	[NonPersistent]
	[AutoCreatableObject(ViewEditMode = ViewEditMode.View)]
	public class AutoExecuteActionObject
	{
	}
}
