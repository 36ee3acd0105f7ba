/*
 * When a product's group changes, copies the group's base unit; clearing the group leaves the
 * current BaseUOM as it is.
 */
using Fentania.DC;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainLogic(typeof(Product))]
    public class ProductLogic : DomainLogicBase<Product>
    {
        public ProductLogic(Product instance) : base(instance) { }

        public void AfterChange_Group()
        {
            if (Instance.Group == null) { return; }
            Instance.BaseUOM = Instance.Group.BaseUOM; 
        }
    }
}
