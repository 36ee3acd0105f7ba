/*
 * Registers domain logic for the OlapMembersSet settings node, which stores its OlapMembersSet
 * value as XML text through the shared OLAP base.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.Settings;
using Fentania.Olap;

namespace Fentania.Northwind.Model
{
    [DomainLogic(typeof (IModelBCSettingsOlapMembersSetItem))]
    public class IModelBCSettingsOlapMembersSetItemLogic : IModelBCSettingsOlapItemLogic<OlapMembersSet, IModelBCSettingsOlapMembersSetItem>
    {
        public IModelBCSettingsOlapMembersSetItemLogic(IModelBCSettingsOlapMembersSetItem instance) : base(instance) { }
    }
}
