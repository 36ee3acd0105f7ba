/*
 * Supplies computed values for a docflow collection property node in the application model. It
 * offers the list-typed members of the owning document's class as collections, resolves the
 * element type of the chosen collection and lists that type's public property names. Visibility
 * and the calculated flag are fixed values, and FieldName is stored as given.
 */
using System;
using System.Xml.Serialization;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Model{
    [DomainLogic(typeof(IModelDocflowCollectionProperty))]
    public class IModelDocflowCollectionPropertyLogic {
        public static IList<string> Get_Collections(IModelDocflowCollectionProperty instance){
            var collections = new List<string>();
            // The list is empty when the node sits under no docflow document.
            IModelDocflowDocument docflowDocument = DocflowModelHelper.GetDocflowDocument(instance);
            if (docflowDocument != null){
                var classInfo = docflowDocument.ModelClass;
                ITypeInfo typeInfo = classInfo.TypeInfo;
                // Only members whose type is a list count; a document class with Items and Notes
                // collections plus a Title string yields Items and Notes.
                collections.AddRange(typeInfo.Members
                        .Where(x => x.MemberTypeInfo.IsListType)
                        .Select(x=>x.Name));
            }
            return collections;
        }

        public static bool Get_Visible(IModelDocflowCollectionProperty instance){
            return false;
        }

        public static void Set_FieldName(IModelDocflowCollectionProperty instance, string value){
            instance.SetValue("FieldName", value);
        }

        public static bool Get_IsCalculated(IModelDocflowCollectionProperty instance){
            return true;
        }

        public static IList<string> Get_FieldsInCollectionType(IModelDocflowCollectionProperty instance){
            var fields = new List<string>();
            if (instance.CollectionType != null){
                // Reflection over CollectionType gives its public property names; with no
                // collection type the list stays empty.
                fields.AddRange(instance.CollectionType.GetProperties().Select(x => x.Name));
            }
            return fields;
        }

        public static Type Get_CollectionType(IModelDocflowCollectionProperty instance){
            var docflowDocument = DocflowModelHelper.GetDocflowDocument(instance);
            if (docflowDocument != null && docflowDocument.ModelClass != null){
                // CollectionName is resolved against the document class's members; an unknown
                // name, or a missing document or class, gives null, which leaves the field list
                // above empty.
                var memberInfo = docflowDocument.ModelClass.TypeInfo.Members
                    .FirstOrDefault(x => x.Name == instance.CollectionName);
                return memberInfo == null ? null : memberInfo.ListElementType;
            }
            return null;
        }
    }
}
