/*
 * Keeps a docflow binding property node's Id in step with the bound field and lists the fields
 * that can be bound.
 */
using System;
using DevExpress.ExpressApp.DC;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Model{
    [DomainLogic(typeof(IModelDocflowBindingProperty))]
    public class IModelDocflowFieldPropertyLogic {
        public static void Set_FieldName(IModelDocflowBindingProperty instance, string value) {
            // Writing Id as well makes the node's Id mirror the chosen field name.
            instance.SetValue("Id", value);
            instance.SetValue("FieldName", value);
        }

        public static IList<String> Get_AvailableFields(IModelDocflowBindingProperty instance) {
            var availableFields = new List<string>(1);
            IModelDocflowDocument docflowDocument = DocflowModelHelper.GetDocflowDocument(instance);
            if (docflowDocument != null && docflowDocument.ModelClass != null){
                var classInfo = docflowDocument.ModelClass;
                // Every member name of the document class is offered, and the list is empty when
                // no document or class is found.
                availableFields.AddRange(classInfo.TypeInfo.Members
                    .Select(x=>x.Name));
            }
            return availableFields;
        }
    }
}
