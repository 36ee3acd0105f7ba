/*
 * Supplies domain logic for the wizard model nodes. By convention a static Get_X method computes
 * property X of its node, and the other static methods implement node methods. Wizards are found
 * by id, template contexts come from a fixed list, steps advance by position among the wizard's
 * child nodes, and next-step criteria find their wizard two levels up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo.DB;
using DevExpress.ExpressApp.DC;

namespace Fentania.Model
{
    [DomainLogic(typeof(IModelFentaniaWizards))]
    public class ModelFentaniaWizardsLogic
    {
        public static IModelWizard GetWizard(IModelFentaniaWizards instance, string id)
        {
            // The cast expects the node with that id to be a wizard.
            return (IModelWizard)instance.GetNode(id);
        }
    }

    [DomainLogic(typeof (IModelWizard))]
    public class ModelWizardLogic
    {
        /// <summary>
        /// The same array is returned on every call, so changing its elements changes every later
        /// result.
        /// </summary>
        private static readonly string[] _templates = new string[]
                                                          {
                                                              FentaniaTemplateContext.Wizard,
                                                              FentaniaTemplateContext.Wizard2,
                                                              FentaniaTemplateContext.Wizard3,
                                                              FentaniaTemplateContext.Wizard4,
                                                          };

        public static string[] Get_TemplateContexts(IModelWizard instance)
        {
            return _templates;
        }
    }

    [DomainLogic(typeof (IModelWizardStep))]
    public class ModelWizardStepLogic
    {
        public static IModelWizardStep GetNextStep(IModelWizardStep instance)
        {
            List<IModelWizardStep> stepsList = instance.Wizard.GetNodes<IModelWizardStep>().ToList();
            // Example: with steps S0, S1, S2, S1 yields S2 and S2 yields null. A step missing from
            // the list gets index -1 and so yields S0.
            int nextIndex = stepsList.IndexOf(instance) + 1;
            if (nextIndex < stepsList.Count)
                return stepsList[nextIndex];
            return null;
        }
    }

    [DomainLogic(typeof (IModelWizardNextStepCriteria))]
    public class ModelWizardNextStepCriteriaLogic
    {
        public static IModelWizard Get_ModelWizard(IModelWizardNextStepCriteria instance)
        {
            // Assumes the criteria node sits two levels below its wizard; the cast throws when
            // that node is of another type.
            return (IModelWizard)instance.Parent.Parent;
        }
    }
}
