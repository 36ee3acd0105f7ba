/*
 * Runs after the business-object model class nodes are generated. For every class, it reads the
 * BOCategoryAttribute entries on its type and adds one category node per attribute Id. It fills in
 * the target class and relation criteria, and sets image, caption and view only when the attribute
 * supplies them.
 */
using System;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using System.Linq;

namespace Fentania.BC.Model.NodeGenerators {
    public class CategoriesNodesGeneratorUpdater : ModelNodesGeneratorUpdater<ModelBOModelClassNodesGenerator> {

        public override void UpdateNode(ModelNode node) {
            var modelBoModel = node as IModelBOModel;
            if (modelBoModel == null) return;

            foreach (var modelClass in modelBoModel) {
                // Direct cast, so every class node must implement IModelClassCategories.
                var imodelClassCategories = (IModelClassCategories) modelClass;

                var typeInfo = imodelClassCategories.TypeInfo;
                var items = typeInfo.FindAttributes<BOCategoryAttribute>();
                foreach (var item in items.Cast<BOCategoryAttribute>()) {
                    // An existing node with the same Id is kept untouched, so the first attribute
                    // with a given Id wins and model settings are not overwritten.
                    var modelNode = imodelClassCategories.Categories.GetNode(item.Id);
                    if (modelNode != null) 
                        continue;
                    var category = imodelClassCategories.Categories.AddNode<IModelCategory>(item.Id);
                    category.ModelClass = imodelClassCategories.Application.BOModel.GetClass(item.TargetType);
                    category.RelationCriteria = item.RelationCriteria;
                    if (!String.IsNullOrEmpty(item.ImageName))
                        category.ImageName = item.ImageName;
                    if (!String.IsNullOrEmpty(item.Caption))
                        category.Caption = item.Caption;
                    if (!string.IsNullOrEmpty(item.ViewId))
                        category.View = imodelClassCategories.Application.Views[item.ViewId] as IModelListView ;
                }
            }
        }
    }
}
