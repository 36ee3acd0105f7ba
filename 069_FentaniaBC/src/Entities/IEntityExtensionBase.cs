/*
 * Defines extension scenarios as bit flags and two extension contracts: one that returns the
 * entity it extends, and an external one that also carries a hidden untyped Owner.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.BC.Entities {
    [Flags]
    public enum ExtensionUsageScenarios {
        External = 0x01,
        Embedded = 0x02,
        /// <summary>
        /// Both equals 0x03, so a test such as (value &amp; External) != 0 holds for Both.
        /// </summary>
        Both = External | Embedded
    }

    [DomainComponent]
    [NonPersistentDc]
    public interface IEntityExtension : IEntity {
        IEntity GetEntity();
    }

    [DomainComponent]
    [NonPersistentDc]
    public interface IExternalEntityExtension : IEntityExtension, IOwnerSupport {
        [Browsable(false)]
        object Owner { get; set; }
    }
}
