/*
 * Adds hidden calculated members to the business model so entities and extensions can reach their
 * stored counterparts in criteria. A persistent entity gets a member that upcasts This to its real
 * type, and a persistent extension gets its back property, typed as the owning entity's real type.
 * Both are skipped when a matching member already exists, so running the updater again adds
 * nothing twice.
 */
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Fentania.XF.Model.NodeGenerators {
    public class EntityModelBOModelMemberNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelMemberNodesGenerator> {

        public override void UpdateNode(ModelNode node) {
            var modelMembers=(IModelBOModelClassMembers)node;
            var modelClass=(IModelClass)modelMembers.Parent;
            if(modelClass.TypeInfo.Type.IsEntity()) {
                var entityInfo=modelClass.TypeInfo.Type.EntityInfo();
                if(entityInfo.EntityType.IsPersistent()) {
                    if(!entityInfo.IsCustomPropertyExists(modelClass)) {
                        // Takes the first name from EntityFactory.Names that no member uses yet;
                        // if all are taken, First throws InvalidOperationException.
                        var propNameToCreate = EntityFactory.Names.First(a => modelClass.TypeInfo.FindMember(a) == null);
                        var entityPropertyInModel = modelMembers.AddNode<IModelMember>();
                        entityPropertyInModel.Name=propNameToCreate;
                        entityPropertyInModel.IsCalculated=true;
                        entityPropertyInModel.IsCustom=true;
                        entityPropertyInModel.Type=entityInfo.RealEntityType;
                        // Hidden from list, lookup and detail views, so the member is not shown in
                        // generated views.
                        entityPropertyInModel.SetValue<bool?>("IsVisibleInListView",false);
                        entityPropertyInModel.SetValue<bool?>("IsVisibleInLookupListView",false);
                        entityPropertyInModel.SetValue<bool?>("IsVisibleInDetailView",false);
                        // The <Type>This form is XPO's upcast syntax, and IsCustomPropertyExists
                        // looks for exactly this text, e.g. <Order>This.
                        entityPropertyInModel.Expression=string.Format("<{0}>This",entityInfo.RealEntityType.Name);
                    }
                }
            }
            if(modelClass.TypeInfo.Type.IsEntityExtension()) {
                var extInfo=modelClass.TypeInfo.Type.EntityExtensionInfo();
                if(extInfo.IsPersistent) {
                    if(!extInfo.IsCustomPropertyExists(modelClass)) {
                        var backProperty = modelMembers.AddNode<IModelMember>();
                        backProperty.Name=extInfo.BackPropertyName;
                        backProperty.IsCalculated=true;
                        backProperty.IsCustom=true;
                        backProperty.Type=extInfo.EntityInfo.RealEntityType;
                        backProperty.SetValue<bool?>("IsVisibleInListView",false);
                        backProperty.SetValue<bool?>("IsVisibleInLookupListView",false);
                        backProperty.SetValue<bool?>("IsVisibleInDetailView",false);
                        // Reads the back property through an upcast to the extension's real type,
                        // e.g. <OrderExt>[Owner] for real type OrderExt and back property Owner.
                        backProperty.Expression=string.Format("<{0}>[{1}]",extInfo.RealExtensionType.Name,extInfo.BackPropertyName);
                    }
                }
            }
        }
    }
}
