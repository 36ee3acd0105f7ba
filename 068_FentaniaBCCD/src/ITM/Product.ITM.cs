using Fentania.BC.DC;
using Fentania.BC.Entities;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;

namespace Fentania.BC.CD.ITM
{
    /// <summary>
    /// Not persisted on its own; it combines UOMObject and IEntity.
    /// </summary>
    [XafDefaultProperty("Name")]
    [Description("BC.CD.Inventory.Product")]
    [NonPersistentDc]
    public interface Product : 
                              UOMObject,
                              IEntity
    {
    }
}
