/*
 * Lets users choose which business type a CustomAppearanceRule's criteria refer to, and seeds new
 * rules with the type stored in CustomAppearanceViewController.TypeInfo. Objects created through
 * the frame's NewObjectViewController get that type as CriteriaObjectType. The ChangeType popup
 * works in detail views with one selected object and shows a ChooseTypeHelper pre-filled with the
 * rule's current type. Accepting writes the chosen type back to the rule, stores it in the static
 * TypeInfo for rules created later, and commits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.CustomAppearances {
    public class CreateCustomAppearanceRuleViewController : ViewController {
        private IContainer components;                  // Required by the Designer

        private PopupWindowShowAction ChangeType;

        public CreateCustomAppearanceRuleViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        private NewObjectViewController NewObjectViewController {
            get {
                // Looked up on every access; OnActivated and OnDeactivated both rely on the frame
                // holding a NewObjectViewController.
                return Frame.GetController<NewObjectViewController>();
            }
        }

        protected override void OnActivated() {
            base.OnActivated();
            NewObjectViewController.ObjectCreated += NewObjectViewControllerObjectCreated;
        }

        void NewObjectViewControllerObjectCreated(object sender, ObjectCreatedEventArgs e) {
            var rule = e.CreatedObject as CustomAppearanceRule;
            if (rule == null)
                return;
            // TypeInfo is static on CustomAppearanceViewController, so every instance of this
            // controller seeds the same type.
            rule.CriteriaObjectType = CustomAppearanceViewController.TypeInfo.Type;
        }

        protected override void OnDeactivated() {
            NewObjectViewController.ObjectCreated -= NewObjectViewControllerObjectCreated;
            base.OnDeactivated();
        }

        void ChangeTypeCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs e) {
            var helper = new ChooseTypeHelper();
            if (View.CurrentObject is CustomAppearanceRule) helper.Type = ((CustomAppearanceRule)View.CurrentObject).CriteriaObjectType;
            // The helper lives in its own new object space, apart from the rule's, and the view is
            // put into edit mode so the type can be chosen.
            var view = Application.CreateDetailView(Application.CreateObjectSpace(), helper, true);
            view.ViewEditMode = ViewEditMode.Edit;
            e.View = view;
        }

        void ChangeTypeExecute(object sender, PopupWindowShowActionExecuteEventArgs e) {
            var current = e.CurrentObject as CustomAppearanceRule;
            if (current == null) return;
            current.CriteriaObjectType = ((ChooseTypeHelper)e.PopupWindow.View.CurrentObject).Type;
            // Changing the shared TypeInfo here also changes the type given to rules created
            // afterwards through NewObjectViewControllerObjectCreated.
            CustomAppearanceViewController.TypeInfo = XafTypesInfo.CastTypeToTypeInfo(current.CriteriaObjectType);
            ObjectSpace.CommitChanges();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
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
            this.ChangeType = new DevExpress.ExpressApp.Actions.PopupWindowShowAction(this.components);
            // 
            // ChangeType
            // 
            this.ChangeType.AcceptButtonCaption = null;
            this.ChangeType.CancelButtonCaption = null;
            this.ChangeType.Caption = "Change Type";
            this.ChangeType.Category = "Actions";
            this.ChangeType.ConfirmationMessage = null;
            this.ChangeType.Id = "ChangeType";
            this.ChangeType.ImageName = null;
            this.ChangeType.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.ChangeType.Shortcut = null;
            this.ChangeType.Tag = null;
            this.ChangeType.TargetObjectsCriteria = null;
            this.ChangeType.TargetViewId = null;
            this.ChangeType.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.ChangeType.ToolTip = null;
            this.ChangeType.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            this.ChangeType.CustomizePopupWindowParams += new DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventHandler(this.ChangeTypeCustomizePopupWindowParams);
            this.ChangeType.Execute += new DevExpress.ExpressApp.Actions.PopupWindowShowActionExecuteEventHandler(this.ChangeTypeExecute);
            // 
            // CreateCustomAppearanceRuleViewController
            // 
            this.TargetObjectType = typeof(Fentania.CustomAppearances.CustomAppearanceRule);
        }
        #endregion
    }

    [NonPersistent()]
    public class ChooseTypeHelper {
        [DataSourceProperty("Types")]
      public Type Type { get; set; }
      [Browsable(false)]
      IList<Type> Types {
          get {
              // The choices are the types of all classes in the application model's BOModel, read
              // through the static FentaniaModule.Application.
              return FentaniaModule.Application.Model.BOModel.Select(x => x.TypeInfo.Type).ToList();
          }
      }
    }
}
