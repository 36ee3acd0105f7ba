/*
 * Turns persistent objects into an XML document in which each object becomes a FentaniaObject
 * element. Its children carry the object's scalar values, the keys of the objects it points to,
 * and its collections. Export(IList) writes the requested objects under one FentaniaObjects root,
 * then keeps exporting the objects they refer to until no new ones appear. ExportObject does the
 * work for one object and records every object it refers to in referencedObjects; the
 * exportingObjects stack, shared across recursive calls, keeps an object from being nested inside
 * itself. Key values come from ObjectSpace, which one of the constructors must supply.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;

namespace Fentania.Data
{
    /// <summary>
    /// Задача по экспорту объектов
    /// </summary>
    public partial class ExportTask : ITask
    {
        #region Constructor 
        /// <summary>
        /// This constructor uses the caller's object space and leaves Application null.
        /// </summary>
        public ExportTask(IObjectSpace objectSpace)
        {
            if (objectSpace == null)
            {
                throw new ArgumentNullException("objectSpace");
            }
            this.objectSpace = objectSpace;
        }

        public ExportTask(XafApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }
            // The field must be set before the next line, which reaches the application through
            // the Application property.
            this.application = application;
            this.objectSpace = Application.CreateObjectSpace();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Схема маппирования для корневого объекта
        /// </summary>
        public ITypeMap TypeMap { get; set; }
        /// <summary>
        /// Объект работы с данными
        /// </summary>
        public IObjectSpace ObjectSpace
        {
            get
            {
                return objectSpace;
            }
        }

        /// <summary>
        /// GetResult returns whatever was last assigned here, unchanged.
        /// </summary>
        public ITaskResult Result { get; set; }

        public string TaskId
        {
            get;
            private set;
        }
        #endregion

        #region Methods ITask
        public void Execute()
        {
        }

        public ITaskResult GetResult()
        {
            return Result;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Объект обмена с сервером
        /// </summary>
        protected XafApplication Application
        {
            get
            {
                return application;
            }
        }
        #endregion Properties


        /// <summary>
        /// Экспортирует объекты
        /// </summary>
        /// <param name="typeInfo">Тип объекта для экспорта</param>
        /// <returns>Документ с экспортированным объектами</returns>
        public XDocument Export(ITypeInfo typeInfo)
        {
            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }
            // Every object of the given type in the object space is exported, together with
            // whatever those objects refer to.
            IList objectsToExport = ObjectSpace.GetObjects(typeInfo.Type);
            return Export(objectsToExport);
        }

        /// <summary>
        /// Экспортирует объекты
        /// </summary>
        /// <param name="objectsToExport">Объекты для экспорта</param>
        /// <returns>Документ с экспортированным объектами</returns>
        public XDocument Export(IList objectsToExport)
        {
            if (objectsToExport == null)
            {
                throw new ArgumentNullException("objectsToExport");
            }
            XDocument document = new XDocument();
            XElement rootElement = new XElement(RootElementName);
            document.Add(rootElement);
            // Clearing the set on each call keeps references gathered by an earlier export out of
            // this document.
            referencedObjects.Clear();
            foreach (object item in objectsToExport)
            {
                ExportObject(item, rootElement);
            }
            // exportedObjects tracks what is already under the root, so each referenced object is
            // written there once. For example, when exporting A, where A refers to B and B refers
            // to C, the first pass queues B. The loop then exports B, which queues C, and the next
            // pass exports C. The pass after that finds nothing new and ends. A reference from C
            // back to A finds A already exported.
            HashSet<object> exportedObjects = new HashSet<object>(objectsToExport.Cast<object>());
            object[] pendingObjects;
            // ToArray takes a snapshot, so ExportObject can add new references to the set while
            // this pass works through the copy.
            while ((pendingObjects = referencedObjects.Where(o => !exportedObjects.Contains(o)).ToArray()).Length > 0)
            {
                foreach (object item in pendingObjects)
                {
                    exportedObjects.Add(item);
                    ExportObject(item, rootElement);
                }
            }
            return document;
        }

        /// <summary>
        /// Экспортирует объект
        /// </summary>
        /// <param name="baseObject">Объект для экспорта</param>
        /// <param name="rootElement">Элемент, которому принадлежит представление экспортируемого объекта</param>
        public void ExportObject(object baseObject, XElement rootElement)
        {
            if (baseObject == null)
            {
                throw new ArgumentNullException("baseObject");
            }
            if (rootElement == null)
            {
                throw new ArgumentNullException("rootElement");
            }
            // An object that is already on the stack is an ancestor in the current recursion,
            // reached again through an aggregated collection. Returning here writes nothing for it
            // and ends the cycle.
            if (exportingObjects.Contains(baseObject))
            {
                return;
            }
            exportingObjects.Push(baseObject);

            ITypeInfo typeInfo = XafTypesInfo.CastTypeToTypeInfo(baseObject.GetType());
            XElement objectElement = CreateObjectElement(typeInfo);
            // The element is attached to its parent before its members are filled in; children
            // added to it later still appear in the document.
            rootElement.Add(objectElement);
            foreach (IMemberInfo memberInfo in typeInfo.Members)
            {
                object memberValue = memberInfo.GetValue(baseObject);
                // A member whose value is null produces no element at all.
                if (memberValue != null)
                {
                    if (IsCollection(memberInfo) || IsAssociation(memberInfo))
                    {
                        // When a member is both a list and of a persistent type, this association
                        // branch wins.
                        if (IsAssociation(memberInfo))
                        {
                            // An association is written as a Property element whose text is the
                            // referenced object's key. The object itself is queued so that Export
                            // writes it in full under the root.
                            XElement associationElement = CreateAssociationElement(memberInfo);
                            SetAssociationValue(memberValue, associationElement);
                            objectElement.Add(associationElement);
                            referencedObjects.Add(memberValue);
                        }
                        else
                        {
                            XElement collectionElement = CreateCollectionElement(memberInfo);
                            // Aggregated items are written in full and nested inside the
                            // collection element, because collectionElement is passed as their
                            // parent.
                            if (memberInfo.IsAggregated)
                            {
                                foreach (object item in (IEnumerable)memberValue)
                                {
                                    ExportObject(item, collectionElement);
                                }
                            }
                            else
                            {
                                foreach (object item in (IEnumerable)memberValue)
                                {
                                    // Non-aggregated items are written only as FentaniaReference
                                    // elements that hold their keys and are typed by the list's
                                    // element type. Like associations, they are queued for export
                                    // under the root.
                                    XElement referenceElement = CreateReferenceElement(memberInfo.ListElementTypeInfo);
                                    SetReferenceValue(item, referenceElement);
                                    collectionElement.Add(referenceElement);
                                    referencedObjects.Add(item);
                                }
                            }
                            objectElement.Add(collectionElement);
                        }
                    }
                    else
                    {
                        XElement propertyElement = CreatePropertyElement(memberInfo);
                        SetMemberValue(baseObject, memberInfo, propertyElement);
                        objectElement.Add(propertyElement);
                    }
                }
            }

            // Pops the object pushed above, so the stack is back to what the caller had when this
            // call returns.
            exportingObjects.Pop();
        }


        #region [ Private members ] ///////////////////////////////////////////////

        /// <summary>
        /// These are the element names of the output. FentaniaObjects is the single root,
        /// FentaniaObject is one exported object, FentaniaReference is one key in a non-aggregated
        /// collection, FentaniaCollection is a list member, and Property holds both scalar values
        /// and associations.
        /// </summary>
        private const string RootElementName = "FentaniaObjects";
        private const string ObjectElementName = "FentaniaObject";
        private const string ReferenceElementName = "FentaniaReference";
        private const string CollectionElementName = "FentaniaCollection";
        private const string PropertyElementName = "Property";
        private IObjectSpace objectSpace;
        private XafApplication application;
        /// <summary>
        /// Holds the chain of objects whose ExportObject call is still running; Contains compares
        /// them with Equals.
        /// </summary>
        private Stack exportingObjects = new Stack();
        /// <summary>
        /// Holds the objects seen as associations or as non-aggregated collection items since the
        /// last Export call. Because it is a set, an object that is referenced many times is queued
        /// only once.
        /// </summary>
        private HashSet<object> referencedObjects = new HashSet<object>();

        private XElement CreateObjectElement(ITypeInfo typeInfo)
        {
            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }
            XElement element = new XElement(ObjectElementName);
            element.Add(new XAttribute("type", typeInfo.FullName));
            return element;
        }

        /// <summary>
        /// A member counts as an association when its declared type is persistent.
        /// </summary>
        private static bool IsAssociation(IMemberInfo memberInfo)
        {
            return memberInfo.MemberTypeInfo.IsPersistent;
        }

        private static bool IsCollection(IMemberInfo memberInfo)
        {
            return memberInfo.IsList;
        }

        private void SetAssociationValue(object memberValue, XElement associationElement)
        {
            // When the object space returns no key, the element stays empty; otherwise SetValue
            // writes the key as text, so an integer key 42 becomes "42".
            var keyValue = ObjectSpace.GetKeyValue(memberValue);
            if (keyValue != null)
            {
                associationElement.SetValue(keyValue);
            }
        }

        private void SetReferenceValue(object item, XElement referenceElement)
        {
            var keyValue = ObjectSpace.GetKeyValue(item);
            if (keyValue != null)
            {
                referenceElement.SetValue(keyValue);
            }
        }

        private XElement CreatePropertyElement(IMemberInfo memberInfo)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }
            XElement element = new XElement(PropertyElementName);
            // The type attribute is the member's Type rendered by ToString, which is its full
            // name, such as System.String; isKey is written as true or false.
            element.Add(new XAttribute("type", memberInfo.MemberType.ToString()));
            element.Add(new XAttribute("name", memberInfo.Name));
            element.Add(new XAttribute("isKey", memberInfo.IsKey));
            return element;
        }

        private XElement CreateReferenceElement(ITypeInfo typeInfo)
        {
            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }
            XElement element = new XElement(ReferenceElementName);
            element.Add(new XAttribute("type", typeInfo.FullName));
            return element;
        }

        private XElement CreateAssociationElement(IMemberInfo memberInfo)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }
            // This builds the same Property shape as CreatePropertyElement; only the content
            // differs, because it is a key rather than a value.
            XElement element = new XElement(PropertyElementName);
            element.Add(new XAttribute("type", memberInfo.MemberType.ToString()));
            element.Add(new XAttribute("name", memberInfo.Name));
            element.Add(new XAttribute("isKey", memberInfo.IsKey));
            return element;
        }

        private XElement CreateCollectionElement(IMemberInfo memberInfo)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }
            // Collection elements get no isKey attribute.
            XElement element = new XElement(CollectionElementName);
            element.Add(new XAttribute("type", memberInfo.MemberType.ToString()));
            element.Add(new XAttribute("name", memberInfo.Name));
            return element;
        }

        private void SetMemberValue(object baseObject, IMemberInfo memberInfo, XElement propertyElement)
        {
            if (memberInfo == null)
            {
                return;
            }
            object memberValue = memberInfo.GetValue(baseObject);
            // A byte array is turned into Base64 text and then falls through to the string branch
            // below, so it ends up in CDATA; for example, the bytes 1, 2, 3 become AQID.
            if (memberValue is byte[])
            {
                memberValue = Convert.ToBase64String((byte[])memberValue);
            }
            // SpecifyKind only relabels the value as local and does not shift the clock time. The
            // "o" output therefore carries seven fractional digits and the local machine's UTC
            // offset, whatever the original kind was.
            if (memberValue is System.DateTime)
            {
                // Перевожу в строковое представление согласно формату ISO 8601
                string memberValueString = DateTime.SpecifyKind((DateTime)memberValue, DateTimeKind.Local).ToString("o");
                propertyElement.Value = memberValueString;
                return;
            }
            else if (memberValue is string)
            {
                // оборачиваю в cdata для сохранения всех спец символов
                propertyElement.Add(new XCData(memberValue.ToString()));
                return;
            }

            // Any other value is converted by the member's own SerializeValue rather than by
            // ToString.
            propertyElement.Value = memberInfo.SerializeValue(baseObject);
        }
        #endregion Private members [ Private members ]
    }    
}
