/*
 * Event data for moving between wizard steps: it carries the wizard object, the current step and a
 * settable next step that handlers may change.
 */
using System;
using Fentania.Model;

namespace Fentania
{
    public class CustomNextStepEventArgs : EventArgs
    {
        private readonly object _wizardObject;

        public CustomNextStepEventArgs(object wizardObject)
        {
            _wizardObject = wizardObject;
        }

        /// <summary>
        /// A direct cast, so requesting the wrong type throws InvalidCastException.
        /// </summary>
        public T WizardObject<T>()
        {
            return (T)_wizardObject;
        }

        public IModelWizardStep CurrentStep { get; set; }

        public IModelWizardStep NextStep { get; set; }
    }
}
