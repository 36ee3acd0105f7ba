/*
 * Adds a Views list to the model classes of entities and their real classes, using the cross-links
 * that EntityModelNodesGeneratorUpdater sets. It also adds a cast helper that refuses to work
 * while EntityFactory is disabled.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Model;


namespace Fentania.XF.Model {
    [DomainLogic(typeof(IModelEntityClass))]
    public class IModelEntityClassLogic {
        private readonly IModelEntityClass _instance;

        public IModelEntityClassLogic(IModelEntityClass instance) {
            _instance=instance;
        }

        /// <summary>
        /// A node linked to a real class is the entity side; a node linked to an entity class is
        /// the real side.
        /// </summary>
        bool IsEntityClass => _instance.EntityRealClass!=null;
        bool IsEntityRealClass => _instance.EntityClass != null;
        private CalculatedModelNodeList<IModelView> _views;

        public IList<IModelView> Views {
            get {
                // Built anew on each get from object views that have a model class. The entity
                // side lists views of its type and subtypes except those of its real class, the
                // real side lists views of its linked entity class, and other classes list views
                // of their type and subtypes.
                var views = _instance.Application.Views.Where(a => a.AsObjectView != null && a.AsObjectView.ModelClass != null);
                if(IsEntityClass) {
                    views=views.Where(a => _instance.TypeInfo.Type.IsAssignableFrom(a.AsObjectView.ModelClass.TypeInfo.Type)
                        && _instance.EntityRealClass.TypeInfo.Type!=a.AsObjectView.ModelClass.TypeInfo.Type);
                } else if(IsEntityRealClass) {
                    views=views.Where(a => _instance.EntityClass.TypeInfo.Type==a.AsObjectView.ModelClass.TypeInfo.Type);
                } else {
                    views=views.Where(a => _instance.TypeInfo.Type.IsAssignableFrom(a.AsObjectView.ModelClass.TypeInfo.Type));
                }
                _views=new CalculatedModelNodeList<IModelView>(views);
                return _views;
            }
        }
    }

    public static class IModelEntityClassExtension {

        public static IModelEntityClass EntityClass(this IModelClass modelClass) {
            if(!EntityFactory.Enabled) {
                throw new System.InvalidOperationException("EntityFactory is disabled");
            }
            // A node that does not implement IModelEntityClass makes this cast throw
            // InvalidCastException.
            return (IModelEntityClass)modelClass;
        }
    }

}
