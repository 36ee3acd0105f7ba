/*
 * Registers domain logic that binds the category settings node to Category objects through the XPO
 * object item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Fentania.Northwind.Classifiers;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof(IModelKeyCategoryObject))]
    public class IModelKeyCategoryObjectLogic : IModelBCSettingsXPObjectItemLogic<Category, IModelKeyCategoryObject>
    {
        public IModelKeyCategoryObjectLogic(IModelKeyCategoryObject instance) : base(instance) { }
    }
}
