using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Fentania.BC.Model;
using Fentania.XF.Model.NodeGenerators;

namespace Fentania.XF {
    /// <summary>
    /// The module of the extensions framework: it brings in the entity factory's controller, and
    /// while EntityFactory is enabled, the entity class model extension and its node updaters.
    /// </summary>
    public sealed class FentaniaXFModule : ModuleBase {
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            if(EntityFactory.Enabled) {
                extenders.Add<IModelClass, IModelEntityClass>();
            }
        }

        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            base.AddGeneratorUpdaters(updaters);
            if(EntityFactory.Enabled) {
                updaters.Add(new EntityModelNodesGeneratorUpdater());
                updaters.Add(new EntityModelBOModelMemberNodesGeneratorUpdater());
            }
        }
    }
}
