/*
 * Adds an action that opens a list of appearance rule objects filtered to the current view's
 * object type and its ancestors. OnViewChanged deactivates the controller for dashboard views,
 * views without object type info, non-persistent types and views of the rule type itself, so the
 * action appears only on views of persistent business objects. On execution the current type info
 * is stored in the static TypeInfo field, and a new object space and list view are created.
 * GetCriteria supplies the filter, an OR of [CriteriaObjectType] equality conditions. The virtual
 * methods let subclasses change the rule type and the target window.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using Fentania.Utils;

namespace Fentania.CustomAppearances {
    public class CustomAppearanceViewController : ViewController {
        private System.ComponentModel.IContainer components;
        private SimpleAction saApperanceRule;

        /// <summary>
        /// Static, so it is shared by every instance of this controller and holds the type of
        /// whichever view executed the action last.
        /// </summary>
        public static ITypeInfo TypeInfo;

        public CustomAppearanceViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            // Perform various tasks depending on the target View.
            if (View is DashboardView) {
                // Each reason is a separate key in Active; removing the key when its condition no
                // longer holds re-enables the controller after the view changes.
                Active.SetItemValue("This DashboardView", false);
            } else {
                Active.RemoveItem("This DashboardView");
            }
            if (View.ObjectTypeInfo == null) {
                Active.SetItemValue("This ObjectTypeInfo is null", false);
            } else {
                Active.RemoveItem("This ObjectTypeInfo is null");
            }
            if (View.ObjectTypeInfo != null) {
                if (!View.ObjectTypeInfo.IsPersistent) {
                    Active.SetItemValue("NonPersistent", false);
                } else {
                    Active.RemoveItem("NonPersistent");
                }
                if (GetAppearanceRuleObjectType().IsAssignableFrom(View.ObjectTypeInfo.Type)) {
                    Active.SetItemValue("Disable for CustomAppearanceRuleItem", false);
                } else {
                    Active.RemoveItem("Disable for CustomAppearanceRuleItem");
                }
            }
        }

        /// <summary>
        /// Each condition matches rules whose CriteriaObjectType is one of the collected types. For
        /// a plain class C deriving from B, the group holds conditions for C, then B, then each
        /// further Base until Base is null. Rules defined on a base type therefore also apply.
        /// </summary>
        public CriteriaOperator GetCriteria(ITypeInfo typeInfo) {
            GroupOperator criteria = new GroupOperator(GroupOperatorType.Or);
            criteria.Operands.Add(CriteriaOperator.Parse("[CriteriaObjectType]=?", typeInfo.Type));

            if (!typeInfo.IsDomainComponent) {
                for (ITypeInfo currentBase = typeInfo.Base; currentBase != null; currentBase = currentBase.Base) {
                    criteria.Operands.Add(CriteriaOperator.Parse("[CriteriaObjectType]=?", currentBase.Type));
                }
            } else {
                // Each interface reached from ImplementedInterfaces, following their own
                // ImplementedInterfaces, goes to AddCriteria, which adds a condition only when
                // that interface is itself a domain component.
                RecursiveHelper.Recursive<ITypeInfo>(typeInfo.ImplementedInterfaces, a => a.ImplementedInterfaces, a => {
                    AddCriteria(a, criteria);
                });
            }
            return criteria;
        }

        private void AddCriteria(ITypeInfo type, GroupOperator criteria) {
            if (type.IsDomainComponent) {
                criteria.Operands.Add(CriteriaOperator.Parse("[CriteriaObjectType]=?", type.Type));
            }
        }

        protected virtual TargetWindow ReturnTargetWindow(){
            return TargetWindow.NewModalWindow;
        }

        protected virtual Type GetAppearanceRuleObjectType() {
            return typeof(CustomAppearanceRule);
        }

        protected virtual void saApperanceRule_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            TypeInfo = View.ObjectTypeInfo;
            IObjectSpace os = Application.CreateObjectSpace();
            ListView listView = Application.CreateListView(os, GetAppearanceRuleObjectType(), true);
            var criteria = GetCriteria(View.ObjectTypeInfo);
            if (criteria != null) {
                listView.CollectionSource.Criteria.Add("Type", criteria);
            }
            e.ShowViewParameters.TargetWindow = ReturnTargetWindow();
            e.ShowViewParameters.CreatedView = listView;
            e.ShowViewParameters.Context = TemplateContext.ApplicationWindow;
            Application.ShowViewStrategy.ShowView(e.ShowViewParameters, new ShowViewSource(null, null));
            // The view is shown directly above, so CreatedView is cleared to keep the framework's
            // own handling of ShowViewParameters after Execute from showing it again.
            e.ShowViewParameters.CreatedView = null;
        }

        protected override void Dispose(bool disposing)
        {
                    if(disposing && components != null) { components.Dispose(); }
                    base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saApperanceRule = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // saApperanceRule
            // 
            this.saApperanceRule.Caption = "Apperance Rules";
            this.saApperanceRule.Category = "Actions";
            this.saApperanceRule.ConfirmationMessage = null;
            this.saApperanceRule.Id = "saApperanceRule";
            this.saApperanceRule.ImageName = "CustomAppearanceRule";
            this.saApperanceRule.PaintStyle = ((DevExpress.ExpressApp.Templates.ActionItemPaintStyle)(DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Image | DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption));
            this.saApperanceRule.Shortcut = null;
            this.saApperanceRule.Tag = null;
            this.saApperanceRule.TargetObjectsCriteria = null;
            this.saApperanceRule.TargetViewId = null;
            this.saApperanceRule.ToolTip = null;
            this.saApperanceRule.TypeOfView = null;
            this.saApperanceRule.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.saApperanceRule_Execute);
        }
    }
}
