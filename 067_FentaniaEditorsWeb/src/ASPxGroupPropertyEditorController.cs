/*
 * Gives a nested detail view its own Edit, Save and Cancel actions when the nested frame's view
 * item is an ASPxGroupPropertyEditor, so that item can be edited, then committed or rolled back,
 * separately from the outer view. The controller starts inactive, and AfterSetViewItem turns it on
 * once it has checked the frame and its item. After that, UpdateActions keeps the buttons in step
 * with the edit mode: Edit shows in view mode, and Save and Cancel show only in edit mode started
 * by the Edit action. Each action ends by rebuilding the nested view's controls so the new mode is
 * drawn.
 */
namespace Fentania.Editors.Web
{
   using DevExpress.ExpressApp;
   using DevExpress.ExpressApp.Actions;
   using DevExpress.ExpressApp.Editors;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;

   [ToolboxItem(false)]
   [SuppressMessage("ReSharper", "RedundantNameQualifier")]
   public class ASPxGroupPropertyEditorController : Controller
   {
      private const string NestedFrameKey = "NestedFrame";
      private const string ASPxGroupPropertyEditorKey = "ASPxGroupPropertyEditor";
      /// <summary>
      /// Set by Edit and cleared by Save or Cancel. Save and Cancel are visible only while it is
      /// set, and only then do they return the item to view mode.
      /// </summary>
      private bool _editActionClick;
      private System.ComponentModel.IContainer components;
      private DevExpress.ExpressApp.Actions.SimpleAction editAction;
      private DevExpress.ExpressApp.Actions.SimpleAction saveAction;
      private DevExpress.ExpressApp.Actions.SimpleAction cancelAction;

      public ASPxGroupPropertyEditorController()
      {
         InitializeComponent();
         RegisterActions(components);
         // Both keys start false, so the controller stays inactive until AfterSetViewItem finds a
         // nested frame, and an ASPxGroupPropertyEditor inside it.
         Active.SetItemValue(NestedFrameKey, false);
         Active.SetItemValue(ASPxGroupPropertyEditorKey, false);
      }

      public void AfterSetViewItem()
      {
         NestedFrame nestedFrame = Frame as NestedFrame;
         if (nestedFrame == null)
         {
            return;
         }
         // Batching the key changes lets the Active list report one change after both keys are
         // set, not one per key.
         Active.BeginUpdate();
         Active.SetItemValue(NestedFrameKey, true);
         if (nestedFrame.ViewItem is ASPxGroupPropertyEditor)
         {
            Active.SetItemValue(ASPxGroupPropertyEditorKey, true);
         }
         Active.EndUpdate();
      }

      protected IObjectSpace ObjectSpace
      {
         get
         {
            if (Frame != null && Frame.View != null)
            {
               return Frame.View.ObjectSpace;
            }
            return null;
         }
      }

      /// <summary>
      /// The direct cast assumes activation only ever follows AfterSetViewItem having found a
      /// NestedFrame. Any other frame type would throw an InvalidCastException here.
      /// </summary>
      protected override void OnActivated()
      {
         base.OnActivated();
         NestedFrame nestedFrame = (NestedFrame)Frame;
         DetailView detailView = nestedFrame.ViewItem.View as DetailView;
         if (detailView == null)
         {
            return;
         }
         UpdateActions(detailView.ViewEditMode);
         // Mode changes made elsewhere also refresh the buttons. OnDeactivated removes this
         // handler.
         detailView.ViewEditModeChanged += detailView_ViewEditModeChanged;
      }

      private void detailView_ViewEditModeChanged(object sender, System.EventArgs e)
      {
         DetailView detailView = sender as DetailView;
         if (detailView == null)
         {
            return;
         }
         // Going back to view mode discards any changes in the object space that were not saved.
         if (detailView.ViewEditMode == ViewEditMode.View && ObjectSpace != null)
         {
            ObjectSpace.Rollback();
         }
         UpdateActions(detailView.ViewEditMode);
      }

      protected override void OnDeactivated()
      {
         base.OnDeactivated();
         NestedFrame nestedFrame = (NestedFrame)Frame;
         DetailView detailView = nestedFrame.ViewItem.View as DetailView;
         if (detailView == null)
         {
            return;
         }
         detailView.ViewEditModeChanged -= detailView_ViewEditModeChanged;
      }

      /// <summary>
      /// Puts the item into edit mode, calls SetIsShow(true) on an ASPxGroupPropertyEditor and
      /// marks the edit as local. It then updates the buttons and rebuilds the controls.
      /// </summary>
      private void editAction_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
      {
         NestedFrame nestedFrame = Frame as NestedFrame;
         if (nestedFrame == null)
         {
            return;
         }
         ISupportViewEditMode viewItem = nestedFrame.ViewItem as ISupportViewEditMode;
         if (viewItem == null)
         {
            return;
         }
         viewItem.ViewEditMode = ViewEditMode.Edit;
         var control = viewItem as ASPxGroupPropertyEditor;
         if (control != null)
         {
            control.SetIsShow(true);
         }
         // Must be set before UpdateActions, because Save and Cancel depend on it.
         _editActionClick = true;
         UpdateActions(viewItem.ViewEditMode);
         RecreateDetailViewControls();
      }

      private void saveAction_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
      {
         NestedFrame nestedFrame = Frame as NestedFrame;
         if (nestedFrame == null)
         {
            return;
         }
         ISupportViewEditMode viewItem = nestedFrame.ViewItem as ISupportViewEditMode;
         if (viewItem == null)
         {
            return;
         }
         if (ObjectSpace != null)
         {
            ObjectSpace.CommitChanges();
         }
         // When edit mode was not entered through Edit, the mode is left as it is, and only the
         // commit, or the rollback in Cancel, takes effect.
         if (_editActionClick)
         {
            _editActionClick = false;
            viewItem.ViewEditMode = ViewEditMode.View;
         }
         UpdateActions(viewItem.ViewEditMode);
         RecreateDetailViewControls();
      }
      private void cancelAction_Execute(object sender, DevExpress.ExpressApp.Actions.SimpleActionExecuteEventArgs e)
      {
         NestedFrame nestedFrame = Frame as NestedFrame;
         if (nestedFrame == null)
         {
            return;
         }
         ISupportViewEditMode viewItem = nestedFrame.ViewItem as ISupportViewEditMode;
         if (viewItem == null)
         {
            return;
         }
         if (ObjectSpace != null)
         {
            ObjectSpace.Rollback();
         }
         if (_editActionClick)
         {
            _editActionClick = false;
            viewItem.ViewEditMode = ViewEditMode.View;
         }
         UpdateActions(viewItem.ViewEditMode);
         RecreateDetailViewControls();
      }

      /// <summary>
      /// Drops and recreates the nested view's controls so they match the current mode and data.
      /// </summary>
      private void RecreateDetailViewControls()
      {
         NestedFrame nestedFrame = Frame as NestedFrame;
         if (nestedFrame == null)
         {
            return;
         }
         DevExpress.ExpressApp.CompositeView detailView = nestedFrame.ViewItem.View;
         detailView.BreakLinksToControls();
         detailView.CreateControls();
      }

      /// <summary>
      /// Example: in Edit mode with _editActionClick false, such as when edit mode was set from
      /// outside, all three actions are hidden.
      /// </summary>
      private void UpdateActions(ViewEditMode viewEditMode)
      {
         editAction.Active["IsViewMode"] = viewEditMode == ViewEditMode.View;
         saveAction.Active["IsEditMode"] = viewEditMode == ViewEditMode.Edit && _editActionClick;
         cancelAction.Active["IsEditMode"] = viewEditMode == ViewEditMode.Edit && _editActionClick;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Designer generated code
      /// <summary>
      /// All three actions target only nested detail views. Save and Cancel share one category.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.editAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
         this.saveAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
         this.cancelAction = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
         // 
         // editAction
         // 
         this.editAction.Caption = "Edit";
         this.editAction.Category = "LocalEdit";
         this.editAction.ConfirmationMessage = null;
         this.editAction.Id = "LocalEdit";
         this.editAction.TargetViewNesting = DevExpress.ExpressApp.Nesting.Nested;
         this.editAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
         this.editAction.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
         this.editAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.editAction_Execute);
         // 
         // saveAction
         // 
         this.saveAction.Caption = "Save";
         this.saveAction.Category = "LocalUpdate";
         this.saveAction.ConfirmationMessage = null;
         this.saveAction.Id = "LocalSave";
         this.saveAction.TargetViewNesting = DevExpress.ExpressApp.Nesting.Nested;
         this.saveAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
         this.saveAction.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
         this.saveAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.saveAction_Execute);
         // 
         // cancelAction
         // 
         this.cancelAction.Caption = "Cancel";
         this.cancelAction.Category = "LocalUpdate";
         this.cancelAction.ConfirmationMessage = null;
         this.cancelAction.Id = "LocalCancel";
         this.cancelAction.TargetViewNesting = DevExpress.ExpressApp.Nesting.Nested;
         this.cancelAction.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
         this.cancelAction.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
         this.cancelAction.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.cancelAction_Execute);
      }
      #endregion
   }
}
