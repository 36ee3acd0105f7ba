using System.ComponentModel;
using DevExpress.ExpressApp.DC;

namespace Fentania.XF {
    /// <summary>
    /// Marks a domain component that the entity factory registers as an entity.
    /// </summary>
    [DomainComponent]
    public interface IXFEntity {
    }

    [DomainComponent]
    [NonPersistentDc]
    public interface IXFEntityExtension : IXFEntity {
        /// <summary>
        /// Returns the entity this extension belongs to.
        /// </summary>
        IXFEntity GetEntity();
    }

    /// <summary>
    /// An extension kept as a separate object, linked to its entity by a back property.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface IXFExternalEntityExtension : IXFEntityExtension {
        [Browsable(false)]
        object Owner { get; set; }
    }
}
