/*
 * Computes and sets values for a docflow document link node: the documents it may point to, and
 * its Id, which follows the linked schema when one is set and the linked document otherwise.
 */
using Fentania.BC.Model;
using Fentania.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;

namespace Fentania.Docflow.Model{
    [DomainLogic(typeof(IModelDocflowDocumentLink))]
    public class IModelDocflowDocumentLinkLogic {

        public static CalculatedModelNodeList<IModelDocflowDocument> Get_AvailableDocuments(IModelDocflowDocumentLink instance){
            CalculatedModelNodeList<IModelDocflowDocument> documents = new CalculatedModelNodeList<IModelDocflowDocument>();
            // Every document declared in the application's docflow model is offered.
            documents.AddRange(instance.Application.Fentania().Docflow().Documents);
            return documents;
        }

        public static  void Set_Document(IModelDocflowDocumentLink instance, IModelDocflowDocument value){
            instance.SetValue("Document", value);
            // A schema that is already set keeps its Id; with schema S1 set, choosing document
            // Contract leaves the Id as S1.
            if ((value != null) && (instance.DocumentSchema == null)){
                instance.Id = value.Id;
            }
        }

        public static void Set_DocumentSchema(IModelDocflowDocumentLink instance, IModelDocflowSchema value){
            instance.SetValue("DocumentSchema", value);
            if (value != null){
                instance.Id = value.Id;
            }
        }
    }
}
