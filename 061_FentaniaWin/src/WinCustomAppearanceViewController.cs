/*
 * Windows appearance-rule controller whose execute handler opens a list of appearance-rule objects
 * in a new object space. The list is filtered by the criteria built for the current view's object
 * type, when there are any, and it is shown through the application's show-view strategy.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Xpo;
using Fentania.CustomAppearances;
using DevExpress.ExpressApp.Xpo;
using ListView = DevExpress.ExpressApp.ListView;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace Fentania.Win {
    public class WinCustomAppearanceViewController : CustomAppearanceViewController{
        private System.ComponentModel.IContainer components;
        public WinCustomAppearanceViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void saApperanceRule_Execute(object sender, SimpleActionExecuteEventArgs e) {
            // Stores the current type info in a static on the base controller before the list is
            // built.
            CustomAppearanceViewController.TypeInfo = View.ObjectTypeInfo;
            IObjectSpace objectSpace = this.Application.CreateObjectSpace();
            ListView listView = Application.CreateListView(objectSpace, GetAppearanceRuleObjectType(), true);
            CriteriaOperator criteria = GetCriteria(View.ObjectTypeInfo);
            // With null criteria the list shows all rule objects unfiltered.
            if(criteria!=null) {
                listView.CollectionSource.Criteria.Add("Type", criteria);
            }
            e.ShowViewParameters.TargetWindow = ReturnTargetWindow();
            e.ShowViewParameters.CreatedView = listView;
            e.ShowViewParameters.Context = TemplateContext.View;
            Application.ShowViewStrategy.ShowView(e.ShowViewParameters, new ShowViewSource(null, null));
            // Cleared after showing so the event arguments no longer refer to the list view.
            e.ShowViewParameters.CreatedView = null;
        }
        protected override void Dispose(bool disposing) {
            // Disposes the container created in InitializeComponent before the base cleanup runs.
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
