/*
 * Registers domain logic for the HierarchyInfo settings node, which stores its HierarchyInfo value
 * as XML text through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsHierarchyInfoItem))]
    public class IModelBCSettingsHierarchyInfoItemLogic :
        IModelBCSettingsOlapItemLogic<HierarchyInfo, IModelBCSettingsHierarchyInfoItem>
    {
        public IModelBCSettingsHierarchyInfoItemLogic(IModelBCSettingsHierarchyInfoItem instance) : base(instance) { }
    }
}
