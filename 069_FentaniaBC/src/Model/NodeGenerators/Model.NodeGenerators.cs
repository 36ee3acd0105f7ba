/*
 * Adjusts the generated business-object model so each registered entity class and its real class
 * act as one. For each entity whose real class appears in the model, the entity's default detail,
 * list and lookup views are pointed at the view IDs generated for the real type, and the two class
 * nodes are linked to each other. Creatability and report visibility move from the entity to the
 * real class. The real class's Caption value is cleared so it falls back to its default.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Persistent.AuditTrail;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Xpo;
using Fentania.BC.Entities;

namespace Fentania.BC.Model.NodeGenerators {
    public class EntityModelNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelClassNodesGenerator> {
		public override void UpdateNode(ModelNode node)
		{
            var model = (IModelBOModel)node;
            var entities = model.Where(a => a.TypeInfo.Type.IsEntity());
            foreach (var entity in entities)
            {
                var realEntityType = entity.TypeInfo.Type.FindRealEntityType();
                // FindRealEntityType returns the type itself when no real type was registered, so
                // such entities also pass this check.
                if (realEntityType != null)
                {
                    var realEntity = model.GetClass(realEntityType);
                    if (realEntity != null)
                    {
                        entity.SetValue("DefaultDetailView_ID", ModelDetailViewNodesGenerator.GetDetailViewId(realEntityType));
                        entity.SetValue("DefaultListView_ID", ModelListViewNodesGenerator.GetListViewId(realEntityType));
                        entity.SetValue("DefaultLookupListView_ID", ModelLookupViewNodesGeneratorHelper.GetLookupListViewId(realEntityType));
                        ((ModelNode)realEntity).ClearValue("Caption");
                        realEntity.EntityClass().EntityClass = entity;
                        entity.EntityClass().EntityRealClass = realEntity;
                        realEntity.IsCreatableItem = entity.IsCreatableItem;
                        // Order matters: the real class copies the entity's value before the
                        // entity's own value is cleared; the same holds for IsVisibleInReports
                        // below.
                        entity.IsCreatableItem = false;
                        ((ModelNode)realEntity).SetValue("IsVisibleInReports", ((ModelNode)entity).GetValue("IsVisibleInReports"));
                        entity.SetValue("IsVisibleInReports", false);
                    }
                }
            }
        }
    }

}
