using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Adds the two settings editor views that OpenSettingsEditorWindowController and the module's
	/// shortcut handler open.
	/// </summary>
	public class SettingsObjectViewsUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator>
	{
		public override void UpdateNode(ModelNode node)
		{
			var views = (IModelViews)node;
			var modelClass = node.Application.BOModel.GetClass(typeof(SettingsObject));
			foreach (var id in new[] { "SettingsObject_DetailView_Administrator", "SettingsObject_DetailView_User" })
			{
				if (views[id] == null)
					views.AddNode<IModelDetailView>(id).ModelClass = modelClass;
			}
		}
	}
}
