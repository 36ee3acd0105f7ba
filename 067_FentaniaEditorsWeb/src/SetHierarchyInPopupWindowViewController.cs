/*
 * Runs on IHierarchyNode list views inside popup windows and, when the popup was raised by a
 * lookup property editor, sets the popup frame's
 * MultipleHierarchyViewController.ActiveHierarchyName to the hierarchy name on that editor's model
 * member. The controller starts deactivated under its own key, and OnViewChanged enables it only
 * for a PopupWindow frame; OnActivated then follows the request's popup action id through the
 * popup window manager and ASPxLookupPropertyContext to the editor, stopping without change at the
 * first missing link.
 */
namespace Fentania.Editors.Web {
    using System.ComponentModel;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Actions;
    using Fentania.Utils;
    using Fentania.Editors.Model;
	using Fentania.Base;

    /// <summary>
    ///  Represents the <see cref="DevExpress.ExpressApp.ListView"/>'s controller which sets the  
    /// <see cref="MultipleHierarchyViewController.ActiveHierarchyName"/> property in the created popup window.
    /// </summary>      
    public class SetHierarchyInPopupWindowViewController : ViewController<ListView> {
        #region Private constants

        /// <summary>
        /// Key in the Active list: cleared in the constructor and set only in OnViewChanged, so
        /// activation depends on the frame being a PopupWindow.
        /// </summary>
        const string UseDefaultValueKey = "Use default values";

        #endregion

        private IContainer components;

        /// <summary>
        /// Initializes a new instance of the <b>SetHierarchyInPopupWindowViewController</b> class.
        /// </summary>
        public SetHierarchyInPopupWindowViewController() {
            InitializeComponent();
            RegisterActions(components);

            TargetObjectType = typeof(IHierarchyNode);

            Active[UseDefaultValueKey] = false;
        }

        #region ViewController overrides

        protected override void OnViewChanged() {
            base.OnViewChanged();

            if (Frame is PopupWindow) {
                Active[UseDefaultValueKey] = true;
            }
        }
        
        protected override void OnActivated() {
            base.OnActivated();

            // Without a popup action id on the request, the hierarchy is left untouched.
            string popupWindowShowId = (Application as WebApplication).RequestManager.GetPopupWindowShowActionId();

            if (string.IsNullOrEmpty(popupWindowShowId)) {
                return;
            }

            PopupWindowShowAction popupWindowShowAction =
                (Application as WebApplication).PopupWindowManager.ActivePopupWindowActions[popupWindowShowId];

            // Only popups whose action is registered in ASPxLookupPropertyContext, a map from
            // popup action to property editor, are handled.
            if (!ASPxLookupPropertyContext.LookupContextInstance.ContainsKey(popupWindowShowAction)) {
                return;
            }

            DevExpress.ExpressApp.Editors.PropertyEditor editor = ASPxLookupPropertyContext.LookupContextInstance[popupWindowShowAction];

            if (editor == null) {
                return;
            }

            var multipleHierarchyViewController = Frame.GetController<MultipleHierarchyViewController>();

            if (multipleHierarchyViewController == null || !multipleHierarchyViewController.Active) {
                return;
            }

            // Takes the model member of the editor's property on the owning object; without one,
            // nothing is changed.
            var memberViewItem = editor.Model == null ? null : editor.Model.ModelMember;

            if (memberViewItem == null) {
                return;
            }
            
            // A member whose model does not implement IModelHierarchyName leaves
            // ActiveHierarchyName as it was.
            var modelMemberViewItem = memberViewItem as IModelHierarchyName;
			
            if (modelMemberViewItem != null) {
                multipleHierarchyViewController.ActiveHierarchyName = modelMemberViewItem.HierarchyName;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent() {
            components = new Container();
        }
    }
}
