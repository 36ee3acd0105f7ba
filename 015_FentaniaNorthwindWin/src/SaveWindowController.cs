/*
 * Replaces the save commands of the Windows modifications controller. Save and save-and-close
 * commit the object space directly, and a successful commit is followed by refreshes, including
 * the main window's list when that list uses a tree list editor. Save-and-new defers to the base
 * behavior but catches a duplicated-key exception from it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo.Exceptions;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.TreeListEditors.Win;

namespace Fentania.Northwind.Win {
    public class SaveWindowController : WinModificationsController {
        private IContainer components;
        public SaveWindowController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void Save(SimpleActionExecuteEventArgs args) {
            // A duplicated-key or bundled exception from the commit is rethrown, and the refresh
            // steps below then do not run.
            try {
                ObjectSpace.CommitChanges();
            }
            catch(LightDictionary<IBindingList, object>.DuplicatedKeyException) {
                throw;
            }
            catch(ExceptionBundleException) {
                throw;
            }
            // These refreshes run only after a successful commit: the current view and its object
            // space are reloaded, and the action states are recomputed against the saved data.
            View.Refresh();
            this.UpdateActionState();
            View.ObjectSpace.Refresh();
            // The main window's view is refreshed only when it is a list view shown in a tree list
            // editor; any other main-window view is left as it is.
            if(Application.MainWindow.View is ListView && (Application.MainWindow.View as ListView).Editor is TreeListEditor) {
                Application.MainWindow.View.ObjectSpace.Refresh();
                Application.MainWindow.View.Refresh();
            }
        }
        protected override void SaveAndClose(SimpleActionExecuteEventArgs args) {
            try {
                ObjectSpace.CommitChanges();
            }
            catch(LightDictionary<IBindingList, object>.DuplicatedKeyException) {
                throw;
            }
            catch(ExceptionBundleException) {
                throw;
            }
            if(Application.MainWindow.View is ListView && (Application.MainWindow.View as ListView).Editor is TreeListEditor) {
                Application.MainWindow.View.ObjectSpace.Refresh();
                Application.MainWindow.View.Refresh();
            }
            // Closes only after the commit has succeeded; a commit exception is rethrown above.
            View.Close();
        }
        protected override void SaveAndNew(SingleChoiceActionExecuteEventArgs args) {
            try {
                base.SaveAndNew(args);
            }
            catch(LightDictionary<IBindingList, object>.DuplicatedKeyException ex) {
                _ = ex.Message;
            }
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
