/*
 * Domain logic for IExternalEntityExtension exposing Owner as the instance's GetEntity result;
 * assignments to Owner are accepted and ignored.
 */
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.Entities {
    [DomainLogic(typeof (IExternalEntityExtension))]
    public class IExternalEntityExtensionLogic : DomainLogicBase<IExternalEntityExtension>
    {
        public IExternalEntityExtensionLogic(IExternalEntityExtension instance) : base(instance)
        {
        }

        public object Owner
        {
            get { return Instance.GetEntity(); }
            set { }
        }
    }
}
