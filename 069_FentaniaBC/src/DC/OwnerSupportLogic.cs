/*
 * Domain logic giving OwnerSupport components an Owner property that reads and writes the member
 * returned by GetTermMember<OwnerAttribute> for the component's type, looked up on every access.
 * With no such member the getter returns null and the setter does nothing.
 */
using System;
using DevExpress.ExpressApp.DC;
using Fentania.Base;
using Fentania.DC;

namespace Fentania.BC.DC
{
    [DomainLogic(typeof(OwnerSupport))]
    public class OwnerSupportLogic : DomainLogicBase<OwnerSupport>
    {
        public OwnerSupportLogic(OwnerSupport instance) : base(instance)
        {
        }

        public object Owner
        {
            get
            {
                var owner = TypeInfo.Type.GetTermMember<OwnerAttribute>(null);
                if (owner == null)
                    return null;
                return owner.GetValue(Instance);
            }
            set
            {
                var owner = TypeInfo.Type.GetTermMember<OwnerAttribute>(null);
                if (owner != null)
                    owner.SetValue(Instance, value);
            }
        }
    }
}
