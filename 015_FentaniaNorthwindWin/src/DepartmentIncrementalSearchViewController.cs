/*
 * Turns on incremental search for Department list views shown in a tree list: the constructor
 * limits the controller to the Department type, and once the view's controls exist the tree list's
 * behavior option is switched on.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.TreeListEditors.Win;
using DevExpress.XtraTreeList;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Win {
    public class DepartmentIncrementalSearchViewController: ViewController<ListView> {
        private IContainer components;
        public DepartmentIncrementalSearchViewController() {
            InitializeComponent();
            RegisterActions(components);
            TargetObjectType = typeof(Department);
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            // Controls exist only from this point on, so the editor and its tree list are read
            // here; list views with any other kind of editor are left unchanged.
            if(View == null || View.Editor == null) { return; }
            TreeListEditor editor = View.Editor as TreeListEditor;
            if(editor == null || editor.TreeList == null) { return; }
            editor.TreeList.OptionsBehavior.AllowIncrementalSearch = true;
        }
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            components = new Container();
        }
    }
}
