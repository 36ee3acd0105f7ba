/*
 * Domain logic for IEntityExtension whose GetEntity returns the extension instance itself as its
 * IEntity.
 */
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.BC.Entities {
    [DomainLogic(typeof(IEntityExtension))]
    public class IEntityExtensionDomainLogic : DomainLogicBase<IEntityExtension>
    {
        public IEntityExtensionDomainLogic(IEntityExtension instance)
            : base(instance)
        {
        }

        public IEntity GetEntity() {
            return this.Instance;
        }
    }
}
