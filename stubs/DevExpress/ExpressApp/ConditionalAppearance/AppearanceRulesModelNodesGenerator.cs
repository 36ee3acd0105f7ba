// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.ConditionalAppearance {
    // One rule node per [Appearance] attribute of the class and of its members (a member's rule with no
    // TargetItems targets the member itself), with its colours, font style and priority.
    public class AppearanceRulesModelNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(ModelNode node) {
            IModelClass modelClass = node.Parent as IModelClass;
            if (modelClass == null || modelClass.TypeInfo == null) return;
            var attributes = modelClass.TypeInfo.FindAttributes<AppearanceAttribute>().Select(a => new { Attribute = a, Member = (string)null })
                .Concat(modelClass.TypeInfo.Members.SelectMany(m => m.FindAttributes<AppearanceAttribute>().Select(a => new { Attribute = a, Member = m.Name })));
            foreach (var item in attributes) {
                AppearanceAttribute attribute = item.Attribute;
                if (node.GetNode(attribute.Id) != null) continue;
                IModelAppearanceRule rule = node.AddNode<IModelAppearanceRule>(attribute.Id);
                rule.Criteria = attribute.Criteria;
                rule.AppearanceItemType = attribute.AppearanceItemType;
                rule.Context = attribute.Context;
                rule.TargetItems = attribute.TargetItems ?? item.Member;
                rule.Enabled = attribute.EnabledValue;
                // Colours by name ("Red") or by value ("255, 0, 0"), as the model takes them.
                if (!string.IsNullOrEmpty(attribute.BackColor)) rule.BackColor = (Color)new ColorConverter().ConvertFromInvariantString(attribute.BackColor);
                if (!string.IsNullOrEmpty(attribute.FontColor)) rule.FontColor = (Color)new ColorConverter().ConvertFromInvariantString(attribute.FontColor);
                rule.FontStyle = attribute.FontStyleValue;
                rule.Priority = attribute.Priority;
            }
        }
    }
}
