/*
 * Adds detail views to the application model's Views node for every wizard: an optional welcome
 * view, one view per initial step, and an optional goodbye view, each bound to the wizard's model
 * class. The welcome and goodbye views are reduced to one static text item showing the wizard's
 * message template formatted against the wizard node. The static Get*ViewId methods define the
 * view ids, and WizardStepsNodesGenerator looks views up with the same methods, so the two sides
 * have to build the ids identically.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
namespace Fentania.Model.NodeGenerators {
    public class WizardViewsNodeUpdater : ModelNodesGeneratorUpdater<ModelViewsNodesGenerator> {
        public override void UpdateNode(ModelNode node) {
            var view = (IModelViews)node;
            foreach (var wizard in node.Application.Fentania().Wizards) {
                if (wizard.ShowDefaultWelcomeView) {
                    var dv = view.AddNode<IModelDetailView>(GetWelcomeViewId(((ModelNode)wizard).Id));
                    dv.ModelClass = wizard.ModelClass;

                    // Removes items and layout generated for the model class, leaving a view that
                    // shows only the message.
                    dv.Items.ClearNodes();
                    dv.Layout.ClearNodes();

                    var text = dv.Items.AddNode<IModelStaticText>("Message");
                    // ObjectFormatter fills placeholders in the template from the wizard node's
                    // own properties.
                    text.Text = ObjectFormatter.Format(wizard.WelcomeMessageTemplate, wizard);

                    // The layout entry takes the item's id so it shows the static text created
                    // just above.
                    dv.Layout.AddNode<IModelLayoutViewItem>(text.Id);
                }

                // Steps are numbered from 1, matching the Step_{i} step nodes and their indexes.
                for (int i = 1; i <= wizard.InitialStepsCount; i++) {
                    var dv = view.AddNode<IModelDetailView>(GetStepViewId(((ModelNode)wizard).Id, i));
                    dv.ModelClass = wizard.ModelClass;
                    // The caption is built from "Step" and the number, so the first step's caption
                    // comes from "Step1".
                    dv.Caption = CaptionHelper.ConvertCompoundName(String.Format("Step{0}", i));
                }

                if (wizard.ShowDefaultGoodbyeView) {
                    var dv = view.AddNode<IModelDetailView>(GetGoodbyeViewId(((ModelNode)wizard).Id));
                    dv.ModelClass = wizard.ModelClass;

                    dv.Items.ClearNodes();
                    dv.Layout.ClearNodes();

                    var text = dv.Items.AddNode<IModelStaticText>("Message");
                    text.Text = ObjectFormatter.Format(wizard.GoodbyeMessageTemplate, wizard);

                    dv.Layout.AddNode<IModelLayoutViewItem>(text.Id);
                }
            }
        }
        public static string GetWelcomeViewId(string wizardId) {
            if( wizardId == null ) throw new ArgumentNullException("wizardId");
            return String.Format("Wizard_{0}_Welcome", wizardId);
        }
        public static string GetGoodbyeViewId(string wizardId) {
            if( wizardId == null ) throw new ArgumentNullException("wizardId");
            return String.Format("Wizard_{0}_Goodbye", wizardId);
        }
        public static string GetStepViewId(string wizardId, int index) {
            if( wizardId == null ) throw new ArgumentNullException("wizardId");
            // For wizard id "Order" and index 2 this gives "Wizard_Order_Step_2".
            return String.Format("Wizard_{0}_Step_{1}", wizardId, index);
        }
    }
}
