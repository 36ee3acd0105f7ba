/*
 * Attribute marking a class or interface, and types inheriting from it, as auto-creatable, with
 * the edit mode its view should use; AutoCreatable defaults to true and ViewEditMode to Edit.
 */
using System;
using DevExpress.ExpressApp.Editors;

namespace Fentania.FeatureCenter {
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = true, AllowMultiple = false)]
	public class AutoCreatableObjectAttribute : Attribute {
		private bool autoCreatable = true;
		private ViewEditMode viewEditMode = ViewEditMode.Edit;
		public AutoCreatableObjectAttribute() {
		}
		/// <summary>
		/// Passing false keeps the attribute on the type, but AutoCreatableObjectController then
		/// treats the type as if it had none.
		/// </summary>
		public AutoCreatableObjectAttribute(bool autoCreatable) {
			this.autoCreatable = autoCreatable;
		}
		public bool AutoCreatable {
			get { return autoCreatable; }
		}
		public ViewEditMode ViewEditMode {
			get { return viewEditMode; }
			set { viewEditMode = value; }
		}
	}
}
