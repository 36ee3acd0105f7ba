/*
 * Limits the actions on the docflow tab views named in _viewsDisableAllActions. The controller is
 * active only for those view IDs. While it is active, it switches off several other controllers of
 * the same frame under one shared activity key. The comment-declaring controller stays on for the
 * notes and to-do lists, and the task controller stays on only for the to-do list. Deactivation
 * removes that key again, so the other controllers go back to whatever their remaining activity
 * items decide.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using Fentania.BC;
using Fentania.DC;

namespace Fentania.Docflow.Controllers
{
    public class DisableActionsViewController : ViewController
    {
        /// <summary>
        /// Activity key written into the other controllers' Active lists. OnActivated and
        /// OnDeactivated must use the same string so that the removal undoes the setting.
        /// </summary>
        private const string Key = "Disabled in Docflow";
        private IContainer components;

        /// <summary>
        /// View IDs for which this controller may activate, matched by exact string comparison with
        /// View.Id. The detail view IDs here carry a namespace prefix and the list view IDs do not.
        /// </summary>
        private readonly List<string> _viewsDisableAllActions = new List<string>
            {
                "Fentania.Docflow.IDocflowSupport_DetailView_Collections",
                "Fentania.Docflow.IDocflowSupport_DetailView_LinkedDocument",
                "Fentania.Docflow.IDocflowSupport_DetailView_Notes",
                "Fentania.Docflow.IDocflowSupport_DetailView_Plan",
                "Fentania.Docflow.IDocflowSupport_DetailView_Properties",
                "Fentania.Docflow.IDocflowSupport_DetailView_Signatures",
                "Fentania.Docflow.IDocflowSupport_DetailView_ToDo",
                "Fentania.Docflow.IDocflowSupport_DetailView_Tasks",
                "IDocflowSupport_TasksHierarchies_ListView",
                "IDocflowSupport_DocflowNotes_ListView",
                "IDocflowSupport_Plan_ListView",
                "IDocflowSupport_Properties_ListView",
                "IDocflowSupport_LinkedDocuments_ListView",
                "IDocflowSupport_Signatures_ListView",
                "IDocflowSupport_ToDoList_ListView"
            };

        /// <summary>
        /// Views that keep the comment-declaring controller on. Each one is also in
        /// _viewsDisableAllActions, because OnActivated only runs its checks while this controller
        /// is active.
        /// </summary>
        private readonly List<string> _viewsAllowComments = new List<string>
            {
                "IDocflowSupport_DocflowNotes_ListView",
                "IDocflowSupport_ToDoList_ListView"
            };

        /// <summary>
        /// Views that keep the to-do task controller on; this ID is also in _viewsAllowComments.
        /// </summary>
        private readonly List<string> _viewsAllowExecution = new List<string>
            {
                "IDocflowSupport_ToDoList_ListView"
            };

        public DisableActionsViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            // Runs on every view change. For a listed ID the blocking item is removed so the
            // controller may activate; for any other view the false item keeps it inactive.
            if (_viewsDisableAllActions.Contains(View.Id))
            {
                Active.RemoveItem("DisableActions");
            }
            else
            {
                Active.SetItemValue("DisableActions", false);
            }
        }

        /// <summary>
        /// Each of these properties looks the controller up in the current Frame on every access
        /// instead of caching it. OnActivated and OnDeactivated therefore act on the controllers of
        /// the frame at that moment.
        /// </summary>
        private StatusViewController StatusViewController
        {
            get { return Frame.GetController<StatusViewController>(); }
        }

        private DeclareActionsActionWindowController DeclareActionsActionWindowController
        {
            get { return Frame.GetController<DeclareActionsActionWindowController>(); }
        }

        private DiagnosticInfoController DiagnosticInfoController
        {
            get { return Frame.GetController<DiagnosticInfoController>(); }
        }

        private StatusFilterViewController StatusFilterViewController
        {
            get { return Frame.GetController<StatusFilterViewController>(); }
        }

        private Fentania.BC.ToDoList.Controllers.TaskViewController ApprovalTaskViewController
        {
            get { return Frame.GetController<Fentania.BC.ToDoList.Controllers.TaskViewController>(); }
        }

        private Fentania.CustomAppearances.CustomAppearanceViewController CustomAppearanceViewController
        {
            get { return Frame.GetController<Fentania.CustomAppearances.CustomAppearanceViewController>(); }
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            StatusViewController.Active.SetItemValue(Key, false);
            // The to-do list passes both tests and the notes list passes only the first. For the
            // notes list this controller stays on while the task controller below stays off.
            DeclareActionsActionWindowController.Active.SetItemValue(Key, _viewsAllowComments.Contains(View.Id) || _viewsAllowExecution.Contains(View.Id));
            DiagnosticInfoController.Active.SetItemValue(Key, false);
            StatusFilterViewController.Active.SetItemValue(Key, false);
            ApprovalTaskViewController.Active.SetItemValue(Key, _viewsAllowExecution.Contains(View.Id));
            CustomAppearanceViewController.Active.SetItemValue(Key, false);
        }

        protected override void OnDeactivated()
        {
            // Removes only this controller's key and leaves any other items on those Active lists
            // untouched; base.OnDeactivated is called after the cleanup.
            StatusViewController.Active.RemoveItem(Key);
            DeclareActionsActionWindowController.Active.RemoveItem(Key);
            DiagnosticInfoController.Active.RemoveItem(Key);
            StatusFilterViewController.Active.RemoveItem(Key);
            ApprovalTaskViewController.Active.RemoveItem(Key);
            CustomAppearanceViewController.Active.RemoveItem(Key);
            base.OnDeactivated();
        }
    }
}
