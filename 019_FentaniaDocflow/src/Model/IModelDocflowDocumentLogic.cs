using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// Computes model properties for a docflow document node from the rest of the application
    /// model.
    /// </summary>
    [DomainLogic( typeof( IModelDocflowDocument ) )]
    public class IModelDocflowDocumentLogic
    {
        #region Свойства (статические)

        /// <summary>
        /// Возвращает список доступных моделей, которые могут быть привязаны к документу Fentania Docflow.
        /// </summary>
        /// <param name="instance">Экземпляр IModelDocflowDocument.</param>
        /// <returns></returns>
        public static IList<string> Get_AvailableModelClasses( IModelDocflowDocument instance )
        {
            var result = new List<string>();

            // Classes already bound to other document nodes are excluded, so each class serves at
            // most one document; this node's own class stays available.
            IEnumerable<string> usedModelClasses = instance.Application.Fentania().Docflow().Documents.Where( z => !ReferenceEquals( z, instance ) )
                .Select( x => x.ModelClass )
                .Where( k => k != null )
                .Select( k => k.TypeInfo.FullName );

            // Only business classes that implement IDocflowSupport are offered; the interface
            // itself is excluded.
            IEnumerable<ITypeInfo> types =
               instance.Application.BOModel.Select( x => x.TypeInfo ).Where( 
                    z => !usedModelClasses.Contains( z.FullName ) && z.Implements<IDocflowSupport>() && z.Type != typeof( IDocflowSupport ) );

            result.AddRange( types.Select( x => x.FullName ) );

            return result;
        }

        /// <summary>
        /// Возвращает модель, привязанную к документу Fentania Docflow.
        /// </summary>
        /// <param name="instance">Экземпляр IModelDocflowDocument.</param>
        /// <returns></returns>
        public static IModelClass Get_ModelClass( IModelDocflowDocument instance )
        {
            // The stored identifier is resolved each time against the BO model; an unknown id
            // gives null.
            return instance.Application.BOModel.GetNode( instance.ModelClassId ) as IModelClass;
        }

        #endregion

        #region Методы (статические)

        /// <summary>
        /// Устанавливает модель, привязанную к документу Fentania Docflow.
        /// </summary>
        /// <param name="instance">Экземпляр IModelDocflowDocument.</param>
        /// <param name="value">Значение модели, привязанной к документу.</param>
        public static void Set_ModelClassId( IModelDocflowDocument instance, string value )
        {
            instance.SetValue( "ModelClassId", value );
            instance.SetValue( "Id", value );
        }

        #endregion
    }
}
