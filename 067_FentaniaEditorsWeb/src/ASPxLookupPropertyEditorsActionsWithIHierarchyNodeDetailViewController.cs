/*
 * Records which lookup property editor of a detail view owns each find/select popup action, in the
 * shared ASPxLookupPropertyContext map. On activation it watches ControlCreated on each
 * ASPxLookupPropertyEditor whose model member is an IModelHierarchyName. When such a control is
 * created in edit mode, it reads the editor's non-public showFindSelectWindowAction field by
 * reflection and adds the action and editor to the map. Entries it adds are also kept locally, so
 * OnDeactivated removes only those from the shared map after unsubscribing.
 */
namespace Fentania.Editors.Web
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Reflection;
   using DevExpress.ExpressApp;
   using DevExpress.ExpressApp.Actions;
   using DevExpress.ExpressApp.Editors;
   using DevExpress.ExpressApp.Web.Editors.ASPx;
   using Fentania.Editors.Model;

   [ToolboxItem(false)]
   public class ASPxLookupPropertyEditorsActionsWithIHierarchyNodeDetailViewController : ViewController
   {
      /// <summary>
      /// Entries this controller has added to the shared map. OnDeactivated removes exactly these.
      /// </summary>
      private readonly Dictionary<PopupWindowShowAction, PropertyEditor> localLookupContext = new Dictionary<PopupWindowShowAction, PropertyEditor>();
      private System.ComponentModel.IContainer components;

      public ASPxLookupPropertyEditorsActionsWithIHierarchyNodeDetailViewController()
      {
         InitializeComponent();
         RegisterActions(components);
         // Limiting the controller to detail views is what makes the casts of View to DetailView
         // in the handlers valid.
         TargetViewType = ViewType.DetailView;
      }

      protected override void OnActivated()
      {
         base.OnActivated();
         foreach (var lookupPropertyEditor in ((DetailView)View).GetItems<ASPxLookupPropertyEditor>())
         {
            IModelHierarchyName modelLookupPropertyEditor = lookupPropertyEditor.Model.ModelMember as IModelHierarchyName;
            if (modelLookupPropertyEditor != null)
            {
               lookupPropertyEditor.ControlCreated += lookupPropertyEditor_ControlCreated;
            }
         }
      }

      /// <summary>
      /// Skips controls created outside edit mode. A missing field, a null value or a value that is
      /// not a PopupWindowShowAction also ends the handler without registering anything.
      /// </summary>
      private void lookupPropertyEditor_ControlCreated(object sender, EventArgs e)
      {
         if (((DetailView)View).ViewEditMode != ViewEditMode.Edit)
         {
            return;
         }

         var lookupPropertyEditor = sender as ASPxLookupPropertyEditor;
         if (lookupPropertyEditor == null)
         {
            return;
         }
         var showFindSelectWindowActionField = typeof(ASPxLookupPropertyEditor).GetField("showFindSelectWindowAction", BindingFlags.Instance | BindingFlags.NonPublic);
         if (showFindSelectWindowActionField == null)
         {
            return;
         }
         object showFindSelectWindowAction = showFindSelectWindowActionField.GetValue(lookupPropertyEditor);
         if (showFindSelectWindowAction == null)
         {
            return;
         }
         if (!(showFindSelectWindowAction is PopupWindowShowAction))
         {
            return;
         }

         // An action already in the shared map is neither replaced nor recorded locally. A
         // repeated control creation therefore leaves a single entry.
         if (ASPxLookupPropertyContext.LookupContextInstance.ContainsKey((PopupWindowShowAction)showFindSelectWindowAction))
         {
            return;
         }
         ASPxLookupPropertyContext.LookupContextInstance.Add((PopupWindowShowAction)showFindSelectWindowAction, lookupPropertyEditor);
         if (localLookupContext.ContainsKey((PopupWindowShowAction)showFindSelectWindowAction))
         {
            return;
         }
         localLookupContext.Add((PopupWindowShowAction)showFindSelectWindowAction, lookupPropertyEditor);
      }

      protected override void OnDeactivated()
      {
         base.OnDeactivated();
         foreach (ASPxLookupPropertyEditor lookupPropertyEditor in ((DetailView)View).GetItems<ASPxLookupPropertyEditor>())
         {
            var modelLookupPropertyEditor = lookupPropertyEditor.Model.ModelMember as IModelHierarchyName;
            if (modelLookupPropertyEditor != null)
            {
               lookupPropertyEditor.ControlCreated -= lookupPropertyEditor_ControlCreated;
            }
         }
         // Only locally recorded keys are removed from the shared map. The local list is then
         // cleared so the next activation starts empty.
         foreach (var key in localLookupContext.Keys)
         {
            ASPxLookupPropertyContext.LookupContextInstance.Remove(key);
         }
         localLookupContext.Clear();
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

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
      }

      #endregion
   }
}
