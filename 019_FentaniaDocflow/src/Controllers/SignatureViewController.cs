/*
 * Adds Yes and No approval actions that set the signature status of the selected signatures and
 * save the change at once. The actions are active only in views whose object type implements
 * IDocflowSignature or derives from SignatureApprovalHelper. Both actions share
 * SetSignatureStatus, which differs only in the status it writes.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;

namespace Fentania.Docflow.Controllers
{
    
    public class SignatureViewController : ViewController
    {
        /// <summary>
        /// Name of the Active entry that switches the controller off; removing the entry leaves
        /// activation to the other entries, while setting it to false deactivates both actions.
        /// </summary>
        private const string Key = "Bad Type";
        private System.ComponentModel.IContainer components;
        public SimpleAction YesAction;
        public SimpleAction NoAction;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            components = new System.ComponentModel.Container();
            YesAction = new SimpleAction(components);
            NoAction = new SimpleAction(components);
            // 
            // YesAction
            // 
            YesAction.Caption = "Yes ";
            YesAction.Category = "ApprovalActions";
            YesAction.ConfirmationMessage = null;
            YesAction.Id = "YesAction";
            YesAction.ImageName = "Action_Grant";
            YesAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            YesAction.Shortcut = null;
            YesAction.Tag = null;
            YesAction.TargetObjectsCriteria = null;
            YesAction.TargetViewId = null;
            YesAction.ToolTip = null;
            YesAction.TypeOfView = null;
            YesAction.Execute += new SimpleActionExecuteEventHandler(YesActionExecute);
            // 
            // NoAction
            // 
            NoAction.Caption = "No";
            NoAction.Category = "ApprovalActions";
            NoAction.ConfirmationMessage = null;
            NoAction.Id = "NoAction";
            NoAction.ImageName = "Action_Deny";
            NoAction.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireMultipleObjects;
            NoAction.Shortcut = null;
            NoAction.Tag = null;
            NoAction.TargetObjectsCriteria = null;
            NoAction.TargetViewId = null;
            NoAction.ToolTip = null;
            NoAction.TypeOfView = null;
            NoAction.Execute += new SimpleActionExecuteEventHandler(NoActionExecute);

        }
#endregion

        public SignatureViewController()
        {
            InitializeComponent();
            // Registration must follow InitializeComponent, because the actions are only created
            // there and are added through the components container.
            RegisterActions(components);
        }
        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            if (View.ObjectTypeInfo != null)
            {
                // IsAssignableFrom also accepts implementing and derived types, so views of any
                // concrete signature class, or of a SignatureApprovalHelper subclass, keep the
                // actions active.
                if (typeof (IDocflowSignature).IsAssignableFrom(View.ObjectTypeInfo.Type) || typeof(SignatureApprovalHelper).IsAssignableFrom(View.ObjectTypeInfo.Type))
                    Active.RemoveItem(Key);
                else
                    Active.SetItemValue(Key, false);
            }
            else
                Active.SetItemValue(Key, false);
        }

        private void YesActionExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            SetSignatureStatus(e, SignatureStatus.Yes);
        }

        private void NoActionExecute(object sender, SimpleActionExecuteEventArgs e)
        {
            SetSignatureStatus(e, SignatureStatus.No);
        }

        private void SetSignatureStatus(SimpleActionExecuteEventArgs e, SignatureStatus status)
        {
            // Every selected signature (with none selected, the current object) is changed; if none
            // is a signature, nothing is set or committed.
            var changed = false;
            foreach (var selectedObject in e.SelectedObjects.Count > 0 ? e.SelectedObjects : new[] { e.CurrentObject })
            {
                var docflowSignature = selectedObject as IDocflowSignature;
                if (docflowSignature == null)
                    continue;
                docflowSignature.SignatureStatus = status;
                changed = true;
            }
            if (!changed)
                return;
            // One commit covers all changed signatures, so a multi-selection is saved together.
            ObjectSpace.CommitChanges();
        }
    }
}
