/*
 * Pairs each entity's model class with the model class of its real type. The real class is kept
 * from being created, shown in reports or used in default views, and the link is recorded on both
 * nodes for IModelEntityClassLogic.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Xpo.Metadata;

namespace Fentania.XF.Model.NodeGenerators {
    public class EntityModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelClassNodesGenerator> {
        public override void UpdateNode(DevExpress.ExpressApp.Model.Core.ModelNode node) {
            var boModel = (IModelBOModel)node;

            foreach( var entityModelClass in boModel.Where(a => a.TypeInfo.Type.IsEntity()) ) {
                var entityType=entityModelClass.TypeInfo.Type.FindRealEntityType();
                // An entity with no real type, or whose real type has no model class, is left
                // untouched.
                if(entityType==null) {
                    continue;
                }
                var realEntityModelClass = boModel.GetClass(entityType);
                if(realEntityModelClass != null) {
                    realEntityModelClass.ClearValue("Caption");
                    realEntityModelClass.IsCreatableItem = false;
                    realEntityModelClass.SetValue("IsVisibleInReports",false);

                    // Both the default view references and their _ID values are cleared, so no
                    // default view stays attached to the real class.
                    realEntityModelClass.ClearValue("DefaultDetailView");
                    realEntityModelClass.ClearValue("DefaultListView");
                    realEntityModelClass.ClearValue("DefaultLookupListView");

                    realEntityModelClass.ClearValue("DefaultDetailView_ID");
                    realEntityModelClass.ClearValue("DefaultListView_ID");
                    realEntityModelClass.ClearValue("DefaultLookupListView_ID");

                    // EntityClass() throws while EntityFactory is disabled.
                    realEntityModelClass.EntityClass().EntityClass=entityModelClass;
                    entityModelClass.EntityClass().EntityRealClass=realEntityModelClass;
                }
            }

        }
    }
}
