/*
 * Registers domain logic for the KpiInfo settings node, which stores its KpiInfo value as XML text
 * through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsKpiInfoItem))]
    public class IModelBCSettingsKpiInfoItemLogic :
        IModelBCSettingsOlapItemLogic<KpiInfo, IModelBCSettingsKpiInfoItem>
    {
        public IModelBCSettingsKpiInfoItemLogic(IModelBCSettingsKpiInfoItem instance) : base(instance) { }
    }
}
