/*
 * Registers domain logic for the CubeDefInfo settings node, which stores its CubeDefInfo value as
 * XML text through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsCubeDefInfoItem))]
    public class IModelBCSettingsCubeDefInfoItemLogic :
        IModelBCSettingsOlapItemLogic<CubeDefInfo, IModelBCSettingsCubeDefInfoItem>
    {
        public IModelBCSettingsCubeDefInfoItemLogic(IModelBCSettingsCubeDefInfoItem instance) : base(instance) { }
    }
}
