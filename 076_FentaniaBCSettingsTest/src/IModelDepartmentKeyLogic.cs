/*
 * Registers domain logic for the IPesistentObject model node and binds it to TestPersistensObject
 * through the generic base class, adding nothing beyond passing the node to it.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings.Test.BusinessObjects;

namespace Fentania.BC.Settings.Test
{
    [DomainLogic(typeof(IPesistentObject))]
    public class IModelDepartmentKeyLogic : IModelBCSettingsXPObjectItemLogic<TestPersistensObject, IPesistentObject>
    {
        public IModelDepartmentKeyLogic(IPesistentObject instance)
            : base(instance)
        {
        }
    }
}
