/*
 * Registers domain logic for the OlapInfoId settings node, which stores its OlapInfoId value as
 * XML text through the shared OLAP logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsOlapInfoIdItem))]
    public class IModelBCSettingsOlapInfoIdItemLogic : IModelBCSettingsOlapItemLogic<OlapInfoId, IModelBCSettingsOlapInfoIdItem>
    {
        public IModelBCSettingsOlapInfoIdItemLogic(IModelBCSettingsOlapInfoIdItem instance) : base(instance) { }
    }
}
