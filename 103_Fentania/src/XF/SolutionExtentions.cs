/*
 * Domain logic for the extension interfaces: an extension resolves to itself as the entity, and an
 * external extension exposes that entity as Owner.
 */
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.DC;
using Fentania.XF.Helpers;

namespace Fentania.XF {
    [DomainLogic(typeof(IXFEntityExtension))]
    // ReSharper disable InconsistentNaming
    public class IXFEntityExtensionDomainLogic : DomainLogicBase<IXFEntityExtension> {
        public IXFEntityExtensionDomainLogic(IXFEntityExtension instance) : base(instance) { }

        public IXFEntity GetEntity() {
            return Instance;
        }

    }
    // ReSharper restore InconsistentNaming

    [DomainLogic(typeof(IXFExternalEntityExtension))]
    public class IXFExternalEntityExtensionLogic : DomainLogicBase<IXFExternalEntityExtension> {
        public IXFExternalEntityExtensionLogic(IXFExternalEntityExtension instance) : base(instance) { }

        public object Owner {
            get { return Instance.GetEntity(); }
            // Assignments are ignored, so Owner keeps returning GetEntity.
            set { }
        }
    }
}
