/*
 * Builds the wizard part of the application model from the action design. WizardsNodesGenerator
 * creates one IModelWizard for each action whose underlying action object is a WizardAction,
 * copying its settings, resolving its business class and limiting its step count.
 * WizardStepsNodesGenerator then fills each wizard with step nodes in display order: welcome,
 * numbered steps, goodbye. Each step points at a detail view that WizardViewsNodeUpdater adds
 * under the ids built by its static methods, so both generators and the updater must agree on
 * wizard ids and step counts.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using Fentania.Actions;
namespace Fentania.Model.NodeGenerators {
    public class WizardsNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            var wizards = (IModelFentaniaWizards)node;
            // Only actions whose "Action" value is a WizardAction instance are selected, so other
            // actions in the model get no wizard node.
            foreach( IModelAction modelAction in node.Application.ActionDesign.Actions.Where(
                a => a.GetValue<ActionBase>("Action") is WizardAction) ) {
                var ação = (WizardAction)modelAction.GetValue<ActionBase>("Action");
                // The wizard node id is the action id, which later forms part of every generated
                // view id.
                IModelWizard info = wizards.AddNode<IModelWizard>(ação.Id);
                info.ModelAction = modelAction;
                info.ShowDefaultGoodbyeView = ação.ShowDefaultGoodbyeView;
                info.ShowDefaultWelcomeView = ação.ShowDefaultWelcomeView;
                info.TemplateContext = ação.TemplateContext;
                info.ModelClass = node.Application.BOModel.GetClass(ação.ObjectType);
                // Stops model generation when the action's object type has no class in the
                // business model, because every wizard view needs a model class.
                if( info.ModelClass == null ) {
                    throw new InvalidOperationException("IModelWizard.ModelClass is null");
                }
                // Keeps the step count between 1 and 9: StepsCount 0 gives 1 step, 4 gives 4, and
                // 12 gives 9.
                info.InitialStepsCount = Math.Min(Math.Max(ação.StepsCount, 1), 9);
            }
        }
    }
    [ModelGenerateContentAction]
    public class WizardStepsNodesGenerator : ModelNodesGeneratorBase {
        protected override void GenerateNodesCore(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            var wizard = (IModelWizard)node;
            if( wizard.ShowDefaultWelcomeView ) {
                var welcomeStep = wizard.AddNode<IModelWizardStep>("Welcome");
                // The view is looked up by the same id WizardViewsNodeUpdater used to create it;
                // the node's id is the action id.
                welcomeStep.View = (IModelDetailView)node.Application.Views[WizardViewsNodeUpdater.GetWelcomeViewId(node.Id)];
                welcomeStep.View.Caption = "Welcome to wizard";
                welcomeStep.AllowBack = false;
                // The first step cannot go back and cannot finish the wizard.
                welcomeStep.AllowOK = false;
                welcomeStep.Index = 0;
            }
            // With InitialStepsCount 3 this creates Step_1 to Step_3 with indexes 1 to 3.
            for( int i = 1; i <= wizard.InitialStepsCount; i++ ) {
                var step = wizard.AddNode<IModelWizardStep>(String.Format("Step_{0}", i));
                step.View = (IModelDetailView)node.Application.Views[WizardViewsNodeUpdater.GetStepViewId(node.Id, i)];
                step.Index = i;
            }
            if( wizard.ShowDefaultGoodbyeView ) {
                var goodbyeStep = wizard.AddNode<IModelWizardStep>("Goodbye");
                goodbyeStep.View = (IModelDetailView)node.Application.Views[WizardViewsNodeUpdater.GetGoodbyeViewId(node.Id)];
                goodbyeStep.View.Caption = "Wizard ready to execute";
                goodbyeStep.AllowBack = true;
                goodbyeStep.AllowOK = true;
                // Comes after the last numbered step: with 3 steps the goodbye step gets index 4,
                // while welcome is 0.
                goodbyeStep.Index = wizard.InitialStepsCount + 1;
            }
        }
    }
}
