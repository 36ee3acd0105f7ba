/*
 * Registers domain logic for the DimensionInfo settings node, which stores its DimensionInfo value
 * as XML text through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsDimensionInfoItem))]
    public class IModelBCSettingsDimensionInfoItemLogic :
        IModelBCSettingsOlapItemLogic<DimensionInfo, IModelBCSettingsDimensionInfoItem>
    {
        public IModelBCSettingsDimensionInfoItemLogic(IModelBCSettingsDimensionInfoItem instance) : base(instance) {}
    }
}
