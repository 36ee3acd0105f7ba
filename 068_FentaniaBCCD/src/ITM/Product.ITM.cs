using Fentania.BC.DC;
using Fentania.BC.Entities;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;

namespace Fentania.BC.CD.ITM
{
    /// <summary>
    /// The rest of Product (Product.cs): it adds IEntity and the default property.
    /// </summary>
    [XafDefaultProperty("Name")]
    [Description("BC.CD.Inventory.Product")]
    public partial interface Product : 
                              UOMObject,
                              IEntity
    {
    }
}
