/*
 * Imports objects from an XML document into an XAF object space. Import swaps in a culture built
 * from ImportOptions, then passes each child of the root that names a known type to CreateObject,
 * which finds or creates the target by its key and sets members from its Property children. File
 * keys that are not the type's native key are translated through KeyManager, which also records
 * the keys of objects created during the import. References whose target cannot yet be loaded are
 * parked in lostObjects and filled in after a first commit, and a second commit saves them.
 */
namespace Fentania.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.DC;

    public class ImportTask : ITask
    {
        private XafApplication application;
        private IObjectSpace objectSpace;
        private ImportOptions options;
        /// <summary>
        /// Consulted by GetKey and CreateObject to translate key text from the file into object
        /// space keys, and updated whenever an object created here receives a generated key.
        /// </summary>
        private KeyManager keyManager;
        /// <summary>
        /// Keyed by the referenced object's type and key; the inner map holds the referring object's key and
        /// the member to fill in once the referenced object can be loaded after the first commit.
        /// </summary>
        private Dictionary<object, Dictionary<object, IMemberInfo>> lostObjects = new Dictionary<object, Dictionary<object, IMemberInfo>>();
        /// <summary>
        /// Uses the same keys as lostObjects and holds the type info of the referenced type, so the
        /// second pass in Import can load that object with GetObjectByKey.
        /// </summary>
        private Dictionary<object, ITypeInfo> lostObjectsTypes = new Dictionary<object, ITypeInfo>();

        /// <summary>
        /// Works on the given object space; Application stays null and KeyManager is built from the
        /// object space.
        /// </summary>
        public ImportTask(IObjectSpace objectSpace)
        {
            if (objectSpace == null)
            {
                throw new ArgumentNullException("objectSpace");
            }

            this.objectSpace = objectSpace;
            this.KeyManager = new KeyManager(objectSpace);
            this.Options = new ImportOptions();
        }

        /// <summary>
        /// Creates its own object space from the application, and this task then uses it for all
        /// lookups and commits.
        /// </summary>
        public ImportTask(XafApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException("application");
            }

            this.application = application;
            this.objectSpace = this.Application.CreateObjectSpace();
            this.KeyManager = new KeyManager(this.Application);
            this.Options = new ImportOptions();
        }        

        #region ITask Interface Implementation

        public ITypeMap TypeMap { get; set; }

        public ITaskResult Result { get; set; }

        public string TaskId { get; private set; }

        public void Execute()
        {
        }

        public ITaskResult GetResult()
        {
            return this.Result;
        }

        #endregion

        /// <summary>
        /// Read through Options on each call, so assigning a new ImportOptions changes the mode;
        /// Options must be non-null before Import runs.
        /// </summary>
        public ImportMode Mode
        {
            get
            {
                return this.Options.Mode;
            }
        }

        public IObjectSpace ObjectSpace
        {
            get
            {
                return this.objectSpace;
            }
        }

        public XafApplication Application
        {
            get
            {
                return this.application;
            }
        }

        public KeyManager KeyManager
        {
            get
            {
                return this.keyManager;
            }

            set
            {
                this.keyManager = value;
            }
        }
        
        public ImportOptions Options
        {
            get
            {
                return this.options;
            }

            set
            {
                this.options = value;
            }
        }

        public void Import(string fileName)
        {
            // FileMode.Open throws if the file does not exist; the stream is closed when the
            // import finishes or throws.
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                // UTF-8 is only the fallback; a byte order mark in the file selects its own
                // encoding.
                TextReader reader = new StreamReader(fs, Encoding.UTF8, true);
                XDocument document = XDocument.Load(reader);
                this.Import(document);
            }
        }

        public void Import(XDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // Member values are parsed with the current culture, so it is swapped for one built
            // from the options and restored at the end, also when an exception is thrown.
            CultureInfo oldCultureInfo = Thread.CurrentThread.CurrentCulture;
            // The empty name gives a writable invariant culture, so only the separators and the
            // short date pattern set below differ from invariant formatting.
            CultureInfo cultureInfo = new CultureInfo(string.Empty);
            cultureInfo.NumberFormat.CurrencyDecimalSeparator = this.Options.DecimalSeparator;
            cultureInfo.NumberFormat.NumberDecimalSeparator = this.Options.DecimalSeparator;
            cultureInfo.DateTimeFormat.ShortDatePattern = this.Options.DatePattern;
            Thread.CurrentThread.CurrentCulture = cultureInfo;

            try
            {
            // A document without a root imports nothing and commits nothing.
            if (document.Root != null)
            {
                foreach (XElement element in document.Root.Elements())
                {
                    // Elements without a type attribute, or naming an unknown type, get null here
                    // and are skipped.
                    ITypeInfo typeInfo = this.GetTypeInfo(element);
                    if (typeInfo != null)
                    {
                        this.CreateObject(element, typeInfo);
                    }
                }

                // This first commit persists every object created or changed in the pass, so
                // references that could not be loaded during it can now be found by key.
                this.ObjectSpace.CommitChanges();
                foreach (KeyValuePair<object, Dictionary<object, IMemberInfo>> pair in this.lostObjects)
                {
                    // The lost key is a Tuple of the referenced type and its key; Item2 is that
                    // key, loaded as the type stored in lostObjectsTypes.
                    object associationObject = this.ObjectSpace.GetObjectByKey(this.lostObjectsTypes[pair.Key].Type, ((Tuple<Type, object>)pair.Key).Item2);
                    // If the referenced object still cannot be found, every reference waiting for
                    // it keeps the value the first pass gave it.
                    if (associationObject != null)
                    {
                        Dictionary<object, IMemberInfo> itemDictionary = pair.Value;
                        foreach (KeyValuePair<object, IMemberInfo> itemPair in itemDictionary)
                        {
                            IMemberInfo memberInfo = itemPair.Value;
                            // Each inner key is the referring object's key, loaded as the type
                            // that declares the member.
                            object associationItem = this.ObjectSpace.GetObjectByKey(memberInfo.Owner.Type, itemPair.Key);
                            if (associationItem != null)
                            {
                                memberInfo.SetValue(associationItem, associationObject);
                            }
                        }
                    }
                }

                // The second commit saves the references filled in above.
                this.ObjectSpace.CommitChanges();
            }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCultureInfo;
            }
        }

        /// <summary>
        /// Finds or creates the object an element describes and copies its Property values onto it.
        /// Example in InsertAndUpdate mode: a key with no native match and no KeyManager entry
        /// creates a new object, commits it to obtain a generated key and records the file key
        /// against that key, so the lookup below finds the new object.
        /// </summary>
        private void CreateObject(XElement element, ITypeInfo typeInfo)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (typeInfo == null)
            {
                throw new ArgumentNullException("typeInfo");
            }

            object key = this.GetKey(element);
            string keyName = this.GetKeyName(element);
            Type keyType = this.GetKeyType(element);
            object obj;
            if (key == null)
            {
                // UpdateOnly never creates objects, so an element whose key cannot be resolved is
                // ignored.
                if (this.Mode == ImportMode.UpdateOnly)
                {
                    return;
                }

                obj = this.objectSpace.CreateObject(typeInfo.Type);
                // The commit is what makes the generated key available to GetValue here and to
                // GetObjectByKey below.
                this.objectSpace.CommitChanges();
                key = typeInfo.KeyMember.GetValue(obj);
                this.KeyManager.SetTargetKeyValue(typeInfo.Type, keyType.FullName, keyName, this.GetKeyElement(element).Value, typeInfo.KeyMember.MemberType.FullName, typeInfo.KeyMember.Name, key.ToString());
            }

            // A resolved key whose object does not exist yet is skipped in UpdateOnly and falls
            // through to CreateObject in InsertAndUpdate.
            object target = this.ObjectSpace.GetObjectByKey(typeInfo.Type, key);
            if (target == null && this.Mode == ImportMode.UpdateOnly)
            {
                return;
            }

            if (target == null)
            {
                target = this.ObjectSpace.CreateObject(typeInfo.Type);
            }

            // Objects marked deleted in this object space are not updated.
            if (this.ObjectSpace.IsDeletedObject(target))
            {
                return;
            }

            foreach (XElement attElement in element.Elements())
            {
                string attName = attElement.Attribute("name").Value;
                string attValue = attElement.Value;
                // Each child names a member in its name attribute; names that match no member, or
                // match a read-only member, are ignored.
                IMemberInfo memberInfo = typeInfo.FindMember(attName);
                if (memberInfo != null && !memberInfo.IsReadOnly)
                {
                    object targetValue;
                    // Members whose type is persistent are references, so the text is the
                    // referenced object's key rather than a literal value.
                    if (memberInfo.MemberTypeInfo.IsPersistent)
                    {
                        // An empty reference value leaves the member as it was instead of clearing
                        // it.
                        if (string.IsNullOrEmpty(attValue))
                        {
                            continue;
                        }

                        IMemberInfo associationKeyMember = memberInfo.MemberTypeInfo.KeyMember;
                        // The text is translated through KeyManager, looked up by the referenced
                        // type together with the current element's key type and key name.
                        object associationKey = this.KeyManager.GetTargetKeyValue(memberInfo.MemberTypeInfo.Type, keyType.FullName, keyName, attValue);
                        // With no mapping yet, a placeholder of the referenced type is created and
                        // committed so it has a key, and that key is recorded, so later lookups
                        // with the same arguments return this object.
                        if (associationKey == null)
                        {
                            object associationObject = this.objectSpace.CreateObject(memberInfo.MemberTypeInfo.Type);
                            this.objectSpace.CommitChanges();
                            ITypeInfo typeInfo1 = XafTypesInfo.CastTypeToTypeInfo(memberInfo.MemberTypeInfo.Type);
                            associationKey = typeInfo1.KeyMember.GetValue(associationObject);
                            this.KeyManager.SetTargetKeyValue(memberInfo.MemberTypeInfo.Type, keyType.FullName, keyName, attValue, associationKeyMember.MemberType.FullName, associationKeyMember.Name, associationKey.ToString());
                        }

                        object associationTarget = this.GetAssociationObject(memberInfo.MemberTypeInfo, associationKey);
                        // An object that cannot be loaded yet is parked under the owner's key and
                        // set after the first commit in Import; until then the member is set to
                        // null.
                        if (associationTarget == null)
                        {
                            this.AddLostObjects(associationKey, memberInfo, key);
                        }

                        targetValue = associationTarget;
                    }
                    else
                    {
                        try
                        {
                            targetValue = memberInfo.DeserializeValue(attValue);
                        }
                        catch (FormatException exc)
                        {
                            string message = string.Format("Exception occured while importing. Type: '{0}' Application: '{1}' Value: '{2}'", typeInfo.FullName, memberInfo.Name, attValue);
                            throw new InvalidOperationException(message, exc);
                        }
                    }

                    memberInfo.SetValue(target, targetValue);
                }
            }
        }

        /// <summary>
        /// Records that the member on the object keyed refObject must point to the object of the
        /// member's type keyed associationKey. Tuples compare by value, so all references to one
        /// object share an entry, and a second reference from the same owner to that object
        /// replaces the member recorded first.
        /// </summary>
        private void AddLostObjects(object associationKey, IMemberInfo memberInfo, object refObject)
        {
            if (associationKey == null || refObject == null)
            {
                return;
            }

            object lostKey = Tuple.Create(memberInfo.MemberTypeInfo.Type, associationKey);
            if (!this.lostObjects.ContainsKey(lostKey))
            {
                this.lostObjects[lostKey] = new Dictionary<object, IMemberInfo>();
            }

            Dictionary<object, IMemberInfo> item = this.lostObjects[lostKey];
            this.lostObjectsTypes[lostKey] = memberInfo.MemberTypeInfo;
            item[refObject] = memberInfo;
        }

        /// <summary>
        /// Converts key text to the object space's key property type with its TypeDescriptor
        /// converter; null or empty text gives null.
        /// </summary>
        private object GetAssociationKey(ITypeInfo typeInfo, string keyValue)
        {
            if (string.IsNullOrEmpty(keyValue))
            {
                return null;
            }

            Type type = objectSpace.GetKeyPropertyType(typeInfo.Type);
            return TypeDescriptor.GetConverter(type).ConvertFrom(keyValue);
        }

        private object GetAssociationObject(ITypeInfo typeInfo, object associationKey)
        {
            return objectSpace.GetObjectByKey(typeInfo.Type, associationKey);
        }

        private ITypeInfo GetTypeInfo(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            var typeAttribute = element.Attribute("type");
            if (typeAttribute == null)
            {
                return null;
            }

            // The type attribute holds a full type name, looked up in XafTypesInfo.
            return XafTypesInfo.Instance.FindTypeInfo(typeAttribute.Value);
        }

        private XElement GetKeyElement(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // The key is the first Property child whose isKey attribute is exactly "true"; the
            // comparison is case-sensitive, and First throws InvalidOperationException when no
            // child matches, which aborts the import.
            return element.Elements("Property").First((e) => (string)e.Attribute("isKey") == true.ToString(CultureInfo.InvariantCulture).ToLower());
        }

        private string GetKeyName(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return this.GetKeyElement(element).Attribute("name").Value;
        }

        private Type GetKeyType(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // Type.GetType resolves the name, so types outside the core library or this assembly
            // need an assembly-qualified name.
            return Type.GetType(this.GetKeyElement(element).Attribute("type").Value);
        }

        /// <summary>
        /// Turns the element's key text into an object space key. Example: key Oid of System.Guid,
        /// on a type whose native key is Oid of type Guid, is converted directly; key Code of
        /// System.String is looked up in KeyManager instead, and CreateObject treats a null result
        /// as an unmapped key.
        /// </summary>
        private object GetKey(XElement element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            XElement keyElement = this.GetKeyElement(element);
            string keyValueType = this.GetKeyType(element).FullName;
            string keyName = this.GetKeyName(element);
            string keyValueText = keyElement.Value;
            ITypeInfo currentTypeInfo = this.GetTypeInfo(element);
            var nativeKeyValueType = this.ObjectSpace.GetKeyPropertyType(currentTypeInfo.Type).FullName;
            string nativeKeyName = this.ObjectSpace.GetKeyPropertyName(currentTypeInfo.Type);
            object keyValue;
            // Both the type name and the key name must match the native key for the text to be
            // used directly.
            if (keyValueType == nativeKeyValueType && keyName == nativeKeyName)
            {
                TypeConverter converter = TypeDescriptor.GetConverter(Type.GetType(nativeKeyValueType));
                keyValue = converter.ConvertFrom(keyElement.Value);
            }
            else
            {
                keyValue = this.KeyManager.GetTargetKeyValue(currentTypeInfo.Type, keyValueType, keyName, keyValueText);
            }

            return keyValue;
        }
    }
}
