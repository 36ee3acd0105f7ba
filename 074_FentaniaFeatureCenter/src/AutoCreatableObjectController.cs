using System;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter {
	/// <summary>
	/// Points an auto-creatable type's detail view shortcut at the type's list view, so a stored link
	/// opens the type's object anew rather than one stored key; other shortcuts keep their object.
	/// </summary>
	public class AutoCreatableObjectController : ViewController<DetailView> {
		void view_CustomizeViewShortcut(object sender, CustomizeViewShortcutArgs e) {
			AutoCreatableObjectAttribute autoCreatableAttribute = View.ObjectTypeInfo.FindAttribute<AutoCreatableObjectAttribute>(true);
			if (autoCreatableAttribute == null || !autoCreatableAttribute.AutoCreatable) {
				return;
			}
			e.ViewShortcut.ViewId = Application.GetListViewId(View.ObjectTypeInfo.Type);
			e.ViewShortcut.ObjectKey = String.Empty;
			e.ViewShortcut.Remove("mode");
		}
		protected override void OnActivated() {
			base.OnActivated();
			View.CustomizeViewShortcut += new EventHandler<CustomizeViewShortcutArgs>(view_CustomizeViewShortcut);
		}
		protected override void OnDeactivated() {
			if (View != null) {
				// Removes the same handler; View may already be null at this point.
				View.CustomizeViewShortcut -= new EventHandler<CustomizeViewShortcutArgs>(view_CustomizeViewShortcut);
			}
			base.OnDeactivated();
		}
	}
}
