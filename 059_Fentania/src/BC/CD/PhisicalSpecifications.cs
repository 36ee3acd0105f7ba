/*
 * Describes the physical data of an item as an XAF domain component: a shape, three dimensions,
 * volume, weight, a text dimension and a density. NonPersistentDc keeps it out of the database,
 * and DeferredDeletion(false) turns off XPO's soft deletion.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.BC.Entities;
using Fentania.BC;
using Fentania.BC.Versioning;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BC.CD
{
    [DomainComponent, DeferredDeletion(false), NonPersistentDc]
    public interface PhisicalSpecifications
    {
        PhisicalShapes Shape { get; set; }
        /// <summary>
        /// Each decimal here is edited and shown with two decimal places through the n2 mask and
        /// the {0:n2} format.
        /// </summary>
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Dimension1 { get; set; }
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Dimension2 { get; set; }
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Dimension3 { get; set; }
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Volume { get; set; }
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Weight { get; set; }
        /// <summary>
        /// AllowEdit false makes this text read-only in views, so its value has to be set from
        /// code.
        /// </summary>
        [ModelDefault("AllowEdit", "false")]
        string Dimension { get; set; }
        /// <summary>
        /// Density has only a getter, so this interface gives no way to assign it.
        /// </summary>
        [ModelDefault("EditMask", "n2"), ModelDefault("DisplayFormat", "{0:n2}")]
        decimal Density { get; }
    }
}
