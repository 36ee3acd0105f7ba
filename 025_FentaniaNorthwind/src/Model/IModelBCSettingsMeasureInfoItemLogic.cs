/*
 * Registers domain logic for the MeasureInfo settings node, which stores its MeasureInfo value as
 * XML text through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsMeasureInfoItem))]
    public class IModelBCSettingsMeasureInfoItemLogic :
        IModelBCSettingsOlapItemLogic<MeasureInfo, IModelBCSettingsMeasureInfoItem>
    {
        public IModelBCSettingsMeasureInfoItemLogic(IModelBCSettingsMeasureInfoItem instance) : base(instance) { }
    }
}
