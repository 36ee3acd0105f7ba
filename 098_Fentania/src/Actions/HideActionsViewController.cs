/*
 * Points the selection context of window-level actions at the current view when that view matches
 * the actions' targeting. On activation it gathers the actions of every WindowController in the
 * frame. It keeps those whose target nesting, object type, view type and view ID all fit the view,
 * and sets their SelectionContext to it. Each fit check writes its outcome under a descriptive key
 * into the action's Active list, so a failed check leaves a false entry that deactivates the
 * action.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using System.Linq;

namespace Fentania.Actions {
    // For more typical usage scenarios, be sure to check out http://documentation.devexpress.com/#Xaf/CustomDocument2621.
    public class HideActionsViewController : ViewController {
        private IContainer components; // required by Designer

        public HideActionsViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        
        void HideActionsViewController_Activated(object sender, EventArgs e) {
            // The checks short-circuit in IsFitToView, so only the checks up to the first failing
            // one write their key into action.Active.
            var actions = Frame.Controllers.Values.Where(a => a is WindowController)
                .SelectMany(c => c.Actions.Where(action => IsFitToView(View, action.TargetViewNesting,
                                                action.TargetObjectType, action.TargetViewType, action.TargetViewId, action.Active)));
            foreach (var actionBase in actions) {
                actionBase.SelectionContext = View;
            }
        }

        /// <summary>
        /// Nesting.Any matches every view without writing a key; Nested requires a non-root view
        /// and Root requires a root view.
        /// </summary>
        static bool IsFitToNesting(View view, Nesting nesting, BoolList list) {
            bool result = true;
            if (nesting != Nesting.Any) {
                result = nesting == Nesting.Nested && !view.IsRoot || nesting == Nesting.Root && view.IsRoot;
                list["View nesting is " + nesting] = result;
            }
            return result;
        }
        static bool IsFitToObjectType(View view, Type objectType, BoolList list) {
            // A view whose ObjectTypeInfo is null fails this check whether or not a target type is
            // set.
            if (view.ObjectTypeInfo == null && objectType == null)
                return false;
            if ((view.ObjectTypeInfo == null || view.ObjectTypeInfo.Type == null) && objectType != null)
                return false;
            bool result = true;
            if (objectType != null) {
                // Fits when the view's type is the target type or derives from or implements it.
                result = objectType.IsAssignableFrom(view.ObjectTypeInfo.Type);
                list["Object type is " + objectType.FullName] = result;
            }
            return result;
        }
        static bool IsFitToView(View view, Nesting targetViewNesting, Type targetObjectType, ViewType targetViewType, string targetViewId, BoolList list) {
            return IsFitToNesting(view, targetViewNesting, list)
                && IsFitToObjectType(view, targetObjectType, list)
                && IsFitToViewType(view, targetViewType, list)
                && IsFitToViewID(view, targetViewId, list);
        }
        static bool IsFitToViewID(View view, string viewID, BoolList list) {
            bool result = true;
            // A null, empty or "Any" view ID matches every view; otherwise the ID must equal
            // view.Id exactly.
            if (!string.IsNullOrEmpty(viewID) && viewID != "Any") {
                result = viewID == view.Id;
                list["ViewID is " + viewID] = result;
            }
            return result;
        }
        static bool IsFitToViewType(View view, ViewType viewType, BoolList list) {
            bool result = true;
            if (viewType != ViewType.Any) {
                // Only DetailView and ListView targets can match, so a view of any other kind
                // fails every type other than Any.
                result = viewType == ViewType.DetailView && view is DetailView || viewType == ViewType.ListView && view is ListView;
                list["View type is " + viewType] = result;
            }
            return result;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.Activated += HideActionsViewController_Activated;
        }
        #endregion
    }
}
