/*
 * Registers domain logic that binds the employee settings node to Employee objects through the XPO
 * object item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof(IModelKeyEmployeeObject))]
    public class IModelKeyEmployeeObjectLogic : IModelBCSettingsXPObjectItemLogic<Employee, IModelKeyEmployeeObject>
    {
        public IModelKeyEmployeeObjectLogic(IModelKeyEmployeeObject instance) : base(instance) { }
    }
}
