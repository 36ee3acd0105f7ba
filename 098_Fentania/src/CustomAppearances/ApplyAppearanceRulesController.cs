/*
 * Supplies the ConditionalAppearance module with extra appearance rules that are stored as
 * persistent CustomAppearanceRule objects instead of being declared in code. While active on a
 * view of a persistent type, the controller handles AppearanceController.CollectAppearanceRules
 * and adds the rules whose CriteriaObjectType matches the view's type, any of its base types or
 * any interface it implements. Those rules are read lazily from the view's ObjectSpace and cached
 * in _rules. The cache is emptied when the Refresh action runs and when the controller
 * deactivates, so the next rule collection queries the database again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;

namespace Fentania.CustomAppearances {
	public class ApplyAppearanceRulesController : ViewController {
		private IContainer components;
		private SimpleAction _refreshAction;
		private IList<CustomAppearanceRule> _rules;

		protected override void Dispose(bool disposing)
		{
			// Standard designer dispose pattern: the component container is disposed only on an
			// explicit Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent() {
        }

        public ApplyAppearanceRulesController() {
            InitializeComponent();
            RegisterActions(components);
        }

		private AppearanceController AppearanceController
		{
			// Looked up from the frame on every access, so each caller checks for null itself.
			get { return Frame.GetController<AppearanceController>(); }
		}

		protected override void OnViewChanged() {
			base.OnViewChanged();
			if((View == null) || (View.ObjectTypeInfo == null)) {
				return;
			}
			// Deactivates the controller for non-persistent object types, which cannot be matched
			// by stored rules, so OnActivated never subscribes for them.
			Active["IsPersistent"] = View.ObjectTypeInfo.IsPersistent;
		}

		protected override void OnActivated() {
			base.OnActivated();
			if(AppearanceController != null) {
				AppearanceController.CollectAppearanceRules += AppearanceControllerCollectAppearanceRules;
			}
			var controller = Frame.GetController<RefreshController>();
			if((controller == null) || (controller.RefreshAction == null)) {
				return;
			}
			_refreshAction = controller.RefreshAction;
			// Keeps the action reference so OnDeactivated can unsubscribe from the same instance.
			_refreshAction.Executed += RefreshAction_Executed;
		}

		void RefreshAction_Executed(object sender, ActionBaseEventArgs e) {
			ClearRules();
		}
		
		protected override void OnDeactivated() {
			// The cache is dropped first, so a later activation on another view does not reuse
			// rules loaded for this view's type.
			ClearRules();
			if(AppearanceController != null) {
				AppearanceController.CollectAppearanceRules -= AppearanceControllerCollectAppearanceRules;
			}
			if (_refreshAction != null){
				_refreshAction.Executed -= RefreshAction_Executed;
			}
			base.OnDeactivated();
		}

		private void ClearRules() {
			if(_rules != null) {
				// Clear empties the list that was returned by GetObjects before the reference is
				// released.
				_rules.Clear();
			}
			_rules = null;
		}

		public virtual void AppearanceControllerCollectAppearanceRules(object sender, CollectAppearanceRulesEventArgs e) {
			// Reading Rules here loads the list from the database on the first collection after a
			// clear; later collections reuse the cached list.
			e.AppearanceRules.AddRange(Rules);
		}

        protected IList<CustomAppearanceRule> Rules {
            get {
                if (_rules == null) {
                    CriteriaOperator criteria = GetCriteria(View.ObjectTypeInfo);
                    _rules = ObjectSpace.GetObjects<CustomAppearanceRule>(criteria);
                }
                return _rules;
            }
        }
        
        /// <summary>
        /// Builds one OR group with a "[CriteriaObjectType]=?" operand for the type itself, one for
        /// each type in its Base chain up to the root, and one for each implemented interface. For
        /// example, a type with one base class and two interfaces gives four operands.
        /// </summary>
        public CriteriaOperator GetCriteria(ITypeInfo typeInfo) {
            GroupOperator resOperator = new GroupOperator(GroupOperatorType.Or);
            resOperator.Operands.Add(CriteriaOperator.Parse("[CriteriaObjectType]=?", typeInfo.Type));
            ITypeInfo baseClassInfo = typeInfo.Base;
            while (baseClassInfo != null) {
                resOperator.Operands.Add(CriteriaOperator.Parse("[CriteriaObjectType]=?", baseClassInfo.Type));
                baseClassInfo = baseClassInfo.Base;
            }
            resOperator.Operands.AddRange(typeInfo.ImplementedInterfaces.Select(a => CriteriaOperator.Parse("[CriteriaObjectType]=?", a.Type)));
            return resOperator;
        }
    }
}
