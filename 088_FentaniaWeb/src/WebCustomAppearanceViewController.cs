/*
 * Adapts the appearance-rule controller for the web: views open in the default target window, and
 * a list view showing appearance rule objects gets a "Type" entry in its collection criteria. That
 * entry is built by the base GetCriteria from the base TypeInfo. It is added only when the list
 * has a criteria collection without a "Type" key and the built criteria is not null.
 */
using System;
using System.ComponentModel;
using Fentania.CustomAppearances;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;

namespace Fentania.Web {
    public class WebCustomAppearanceViewController : CustomAppearanceViewController {
        private IContainer components;

        public WebCustomAppearanceViewController() {
            InitializeComponent();
            // InitializeComponent must run first so that components is not null when handed to
            // RegisterActions.
            RegisterActions(components);
        }

        protected override TargetWindow ReturnTargetWindow() {
            return TargetWindow.Default;
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            // Views with no object type info are skipped before the type check reads
            // ObjectTypeInfo.Type.
            if (View.ObjectTypeInfo == null) {
                return;
            }
            if (GetAppearanceRuleObjectType().IsAssignableFrom(View.ObjectTypeInfo.Type)) {
                DevExpress.ExpressApp.ListView listView = View as DevExpress.ExpressApp.ListView;
                // The ContainsKey check keeps repeated OnViewChanged calls from adding "Type"
                // again and leaves an existing "Type" entry unchanged; a collection source with
                // null Criteria is left alone.
                if (listView != null && listView.CollectionSource != null && listView.CollectionSource.Criteria != null && !listView.CollectionSource.Criteria.ContainsKey("Type")) {
                    CriteriaOperator criteria = GetCriteria(CustomAppearanceViewController.TypeInfo);
                    // A null criteria adds no "Type" filter and the list stays unfiltered.
                    if (!ReferenceEquals(criteria, null)) {
                        listView.CollectionSource.Criteria.Add("Type", criteria);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Only an explicit Dispose call releases components; on the finalizer path (disposing
            // false) they are left alone.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
