/*
 * Adds a "Status.Archive" appearance rule to each class implementing IStatusSupport. The rule
 * turns the font of all list view items gray when CurrentStatus equals StatusTypes.Archive.
 */
using System;

using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System.Drawing;

namespace Fentania.BC.Model.NodeGenerators
{
    public class StatusListViewNodesGeneratorUpdater : ModelNodesGeneratorUpdater<AppearanceRulesModelNodesGenerator> {
        public override void UpdateNode(ModelNode node) {
            IModelClass mc = node.Parent as IModelClass;
            if(mc == null) {
                return;
            }
            if(!typeof(IStatusSupport).IsAssignableFrom(mc.TypeInfo.Type)) {
                return;
            }

            IModelAppearanceRules rules = node as IModelAppearanceRules;
            if(rules == null) {
                return;
            }

            // If a rule with this name already exists, it is kept as it is and not added again or
            // overwritten.
            if(rules.GetNode("Status.Archive") != null) {
                return;
            }
            
            IModelAppearanceRule archiveRule = rules.AddNode<IModelAppearanceRule>("Status.Archive");
            archiveRule.Criteria = string.Format("CurrentStatus=='{0}'", StatusTypes.Archive);
            archiveRule.AppearanceItemType = "ViewItem";
            archiveRule.Context = "ListView";
            archiveRule.FontColor = Color.FromKnownColor(KnownColor.GrayText);
            archiveRule.TargetItems = "*";
        }
    }
}
