/*
 * Domain logic for ObjectState. New states start as Draft, saving copies Name into an empty or
 * whitespace Title, and Appearances exposes the Appearance collection as appearance rule
 * properties.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DomainLogic(typeof(ObjectState))]
    public class ObjectStateLogic : DomainLogicBase<ObjectState>
    {
        public ObjectStateLogic(ObjectState instance) :
            base(instance)
        {
        }

        public void AfterConstruction()
        {
            Instance.Status = StatusTypes.Draft;
        }

        public void OnSaving()
        {
            if (string.IsNullOrWhiteSpace(Instance.Title))
            {
                Instance.Title = Instance.Name;
            }
        }

        public IList<IAppearanceRuleProperties> Appearances
        {
            // Builds a new list on every read. Cast throws if any item does not implement
            // IAppearanceRuleProperties.
            get { return Instance.Appearance.Cast<IAppearanceRuleProperties>().ToList(); }
        }
    }
}
