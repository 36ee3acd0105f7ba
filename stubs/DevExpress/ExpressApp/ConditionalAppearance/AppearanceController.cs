// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // Collects appearance rules for the view (the model's rules of its class, then CollectAppearanceRules)
    // and applies those that fit the current object, again when a member of it changes or its changes are
    // rolled back (Cancel): Enabled and Visibility to actions, Enabled, colours and font style to property
    // editors. Higher Priority wins.
    public class AppearanceController : ViewController {
        private const string Key = "ConditionalAppearance";
        private readonly List<Action> resets = new List<Action>();

        public event EventHandler<CollectAppearanceRulesEventArgs> CollectAppearanceRules;

        protected override void OnActivated() {
            base.OnActivated();
            View.CurrentObjectChanged += View_CurrentObjectChanged;
            if (ObjectSpace != null) ObjectSpace.Committed += ObjectSpace_Committed;
            if (ObjectSpace is Xpo.XPObjectSpace) ((Xpo.XPObjectSpace)ObjectSpace).RolledBack += ObjectSpace_Committed;
            if (ObjectSpace != null) ObjectSpace.ObjectChanged += ObjectSpace_ObjectChanged;
            if (View is ListView) ((ListView)View).Editor.CustomizeAppearance += Editor_CustomizeAppearance;
            Refresh();
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            Refresh();
        }
        protected override void OnDeactivated() {
            View.CurrentObjectChanged -= View_CurrentObjectChanged;
            if (ObjectSpace != null) ObjectSpace.Committed -= ObjectSpace_Committed;
            if (ObjectSpace is Xpo.XPObjectSpace) ((Xpo.XPObjectSpace)ObjectSpace).RolledBack -= ObjectSpace_Committed;
            if (ObjectSpace != null) ObjectSpace.ObjectChanged -= ObjectSpace_ObjectChanged;
            if (View is ListView) ((ListView)View).Editor.CustomizeAppearance -= Editor_CustomizeAppearance;
            Reset();
            base.OnDeactivated();
        }
        private void View_CurrentObjectChanged(object sender, EventArgs e) {
            Refresh();
        }
        private void ObjectSpace_Committed(object sender, EventArgs e) {
            Refresh();
        }
        private void ObjectSpace_ObjectChanged(object sender, ObjectChangedEventArgs e) {
            if (e.Object == View.CurrentObject) Refresh();
        }
        // A list cell takes the colours and font style of the view item rules that fit its row's
        // object and name its member.
        private void Editor_CustomizeAppearance(object sender, CustomizeAppearanceEventArgs e) {
            IAppearanceFormat format = e.Item as IAppearanceFormat;
            if (format == null) return;
            foreach (IAppearanceRuleProperties rule in GetAppearanceRules().OrderBy(r => r.Priority)) {
                if (IsViewItemRule(rule) && FitsView(rule) && IsTarget(rule, e.Name) && Fits(rule, e.ContextObject)) SetFormat(rule, format, null);
            }
        }
        private static bool IsViewItemRule(IAppearanceRuleProperties rule) {
            return string.IsNullOrEmpty(rule.AppearanceItemType) || rule.AppearanceItemType == AppearanceItemType.ViewItem.ToString();
        }
        // Gives the item the rule's colours and font style; with resets, also how to take them away.
        private static void SetFormat(IAppearanceRuleProperties rule, IAppearanceFormat format, List<Action> resets) {
            if (rule.BackColor.HasValue) { format.BackColor = rule.BackColor.Value; if (resets != null) resets.Add(format.ResetBackColor); }
            if (rule.FontColor.HasValue) { format.FontColor = rule.FontColor.Value; if (resets != null) resets.Add(format.ResetFontColor); }
            if (rule.FontStyle.HasValue) { format.FontStyle = rule.FontStyle.Value; if (resets != null) resets.Add(format.ResetFontStyle); }
        }

        // Rules are collected anew on every Refresh, so there is no cache to drop.
        public void ResetRulesCache() {
        }
        public IList<IAppearanceRuleProperties> GetAppearanceRules() {
            CollectAppearanceRulesEventArgs args = new CollectAppearanceRulesEventArgs();
            IModelConditionalAppearance modelClass = View.Model is IModelObjectView ? ((IModelObjectView)View.Model).ModelClass as IModelConditionalAppearance : null;
            if (modelClass != null) args.AppearanceRules.AddRange(modelClass.AppearanceRules);
            if (CollectAppearanceRules != null) CollectAppearanceRules(this, args);
            return args.AppearanceRules;
        }

        public void Refresh() {
            Reset();
            if (View == null || !IsActivated) return;
            object target = View.CurrentObject;
            List<IAppearanceRuleProperties> rules = GetAppearanceRules().OrderBy(r => r.Priority).Where(r => FitsView(r) && Fits(r, target)).ToList();
            foreach (IAppearanceRuleProperties rule in rules) Apply(rule);
            CompositeView view = View as CompositeView;
            if (view == null) return;
            // Colours and font after every Enabled, which may put another control in a web editor's cell.
            foreach (IAppearanceRuleProperties rule in rules.Where(IsViewItemRule)) {
                foreach (IAppearanceFormat format in view.GetItems<PropertyEditor>().Where(e => IsTarget(rule, e.Id)).OfType<IAppearanceFormat>().ToList())
                    SetFormat(rule, format, resets);
            }
        }

        private bool FitsView(IAppearanceRuleProperties rule) {
            Type objectType = View.ObjectTypeInfo != null ? View.ObjectTypeInfo.Type : null;
            if (rule.DeclaringType != null && (objectType == null || !rule.DeclaringType.IsAssignableFrom(objectType))) return false;
            string context = rule.Context;
            if (string.IsNullOrEmpty(context)) return true;
            return context.Split(';', ',').Select(c => c.Trim()).Any(c =>
                c == AppearanceContext.Any.ToString() || c == AppearanceContext.Application.ToString() || c == View.Id
                || (c == AppearanceContext.DetailView.ToString() && View is DetailView)
                || (c == AppearanceContext.ListView.ToString() && View is ListView));
        }

        private static bool Fits(IAppearanceRuleProperties rule, object target) {
            if (!string.IsNullOrEmpty(rule.Method)) {
                if (target == null) return false;
                MethodInfo method = target.GetType().GetMethod(rule.Method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                if (method == null || method.ReturnType != typeof(bool) || !(bool)method.Invoke(method.IsStatic ? null : target, null)) return false;
            }
            if (string.IsNullOrEmpty(rule.Criteria)) return true;
            if (target == null) return false;
            return new ExpressionEvaluator(new EvaluatorContextDescriptorDefault(target.GetType()), CriteriaOperator.Parse(rule.Criteria)).Fit(target);
        }

        private static bool IsTarget(IAppearanceRuleProperties rule, string id) {
            string items = rule.TargetItems;
            return string.IsNullOrEmpty(items) || items.Split(';', ',').Select(s => s.Trim()).Any(s => s == "*" || s == id);
        }

        private void Apply(IAppearanceRuleProperties rule) {
            AppearanceItemType itemType = AppearanceItemType.ViewItem;
            if (!string.IsNullOrEmpty(rule.AppearanceItemType))
                itemType = (AppearanceItemType)Enum.Parse(typeof(AppearanceItemType), rule.AppearanceItemType);
            if (itemType == AppearanceItemType.Action) {
                foreach (ActionBase action in Frame.Controllers.SelectMany(c => c.Actions).Where(a => IsTarget(rule, a.Id)).ToList()) {
                    if (rule.Enabled.HasValue) SetFlag(action.Enabled, rule.Enabled.Value);
                    if (rule.Visibility.HasValue) SetFlag(action.Active, rule.Visibility.Value != ViewItemVisibility.Hide);
                }
                return;
            }
            // Past the action case, a rule's Visibility is ignored here, and LayoutItem rules
            // reach property editors only through Enabled. XAF instead hides or shows the targeted
            // view items or layout items.
            CompositeView view = View as CompositeView;
            if (view == null || !rule.Enabled.HasValue) return;
            foreach (PropertyEditor editor in view.GetItems<PropertyEditor>().Where(e => IsTarget(rule, e.Id)).ToList())
                SetFlag(editor.AllowEdit, rule.Enabled.Value);
        }

        private void SetFlag(BoolList list, bool value) {
            list[Key] = value;
            resets.Add(() => list.RemoveItem(Key));
        }

        private void Reset() {
            for (int i = resets.Count - 1; i >= 0; i--) resets[i]();
            resets.Clear();
        }
    }
}
