/*
 * Registers domain logic for the LevelInfo settings node, which stores its LevelInfo value as XML
 * text through the shared OLAP item logic base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Lanvafen.Olap.Core.Metadata;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsLevelInfoItem))]
    public class IModelBCSettingsLevelInfoItemLogic : IModelBCSettingsOlapItemLogic<LevelInfo, IModelBCSettingsLevelInfoItem>
    {
        public IModelBCSettingsLevelInfoItemLogic(IModelBCSettingsLevelInfoItem instance) : base(instance) { }
    }
}
