/*
 * Builds a single editable object that stands for a set of selected objects during bulk editing.
 * Init stores the options and the selection, then SetCommonProperties merges the visible,
 * model-backed members and per-instance dynamic properties of the selected objects by intersection
 * or union. It then lets CollectFields subscribers adjust the list and turns each member into a
 * DynamicProperty. For each member, helper methods scan the selection for its shared value,
 * caption, editability and common attributes, and _objectFieldsPriority decides whether a declared
 * member or a same-named dynamic property is read. The resulting list is wrapped in DPObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using System.ComponentModel;
using Fentania.BC.DynamicProperties;
using DevExpress.Utils;
using DevExpress.Persistent.Validation;

namespace Fentania.BC {
    #region BulkEdit

    /// <summary>
    /// Holds the bulk edit state in memory only; XPO does not store this class.
    /// </summary>
    [NonPersistent]
    public class BulkEditObject {
        /// <summary>
        /// When true, a declared member is read whenever the object's type has it, even if a
        /// dynamic property has the same name; when false, members flagged IsDynamic are read from
        /// the dynamic properties instead.
        /// </summary>
        private bool _objectFieldsPriority;
        /// <summary>
        /// When false, properties that turn out not to be editable are left out of the generated
        /// list.
        /// </summary>
        private bool _readOnlyFieldsIsVisible;

        /// <summary>
        /// Set by Init to the object that carries the generated dynamic properties.
        /// </summary>
        public DynamicPropertiesObject DPObject;
        /// <summary>
        /// Used to bring a shared value into this object space before it becomes a property's
        /// initial value.
        /// </summary>
        private IObjectSpace _objectSpace;

        // Selected objects
        [Browsable(false)]
        public List<object> SelectedObjects { get; private set; }

        /// <summary>
        /// Must be set before SetCommonProperties runs: without it no properties are produced, and
        /// captions and edit rights cannot be read from the model.
        /// </summary>
        [Browsable(false)]
        private XafApplication Application { get; set; }

        /// <summary>
        /// Field collection mode that specifies the behavior of bulk edit window.
        /// </summary>
        [Browsable(false)]
        public FieldsSelectMode FieldsSelectMode { get; set; }

        /// <summary>
        /// Filled during Init with the merged member list, then replaced by whatever a
        /// CollectFields handler leaves in its arguments.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<ContextInfo> MembersInfo { get; set; }

        /// <summary>
        /// Raised once per Init, after the members are merged and before properties are built, so a
        /// handler can filter or extend e.List.
        /// </summary>
        public event EventHandler<CollectFiledsEventArgs> CollectFields;

        /// <summary>
        /// The settings and Application are assigned before SetCommonProperties because it reads
        /// all of them; OfType drops any null entries in selectedObjects.
        /// </summary>
        public void Init(IList selectedObjects, XafApplication application, IObjectSpace objectSpace, FieldsSelectMode fieldsSelectMode, bool readOnlyFieldsIsVisible = true, bool objectFieldsPriority = true) {
            
            _readOnlyFieldsIsVisible = readOnlyFieldsIsVisible;
            FieldsSelectMode = fieldsSelectMode;
            _objectFieldsPriority = objectFieldsPriority;

            _objectSpace = objectSpace;

            SelectedObjects = new List<object>();

            SelectedObjects = selectedObjects.OfType<object>().ToList();
            
            Application = application;

            // A fresh identifier is passed along with the property list on each call.
            Guid testGuid = Guid.NewGuid();
            var tmp = SetCommonProperties();

            if (tmp != null)
                DPObject = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(tmp, testGuid);
        } 

        /// <summary>
        /// Returns true only when the member belongs to the application model's class for this
        /// type, so members absent from the model are not offered for editing.
        /// </summary>
        private bool InModel(ITypeInfo typeInfo, IMemberInfo memberInfo) {
            if (memberInfo == null || Application == null) return false;
            IModelClass modelClass = Application.Model.BOModel.GetClass(typeInfo.Type);
            IModelMember modelMember = modelClass.FindMember(memberInfo.Name);
            return modelMember != null;
        }

        /// <summary>
        /// Maps a member type to the type the bulk editor uses, so that "values differ" can be
        /// shown as an empty value. Numeric and date types become nullable (int and int? both give
        /// int?), bool becomes DefaultBoolean, an enum E becomes E?, and any other type, such as
        /// string or a reference type, is returned unchanged.
        /// </summary>
        public static Type CalculateType(Type type) {

            if (type == null) {
                return null;
            }

            if (type == typeof(byte) || type == typeof(byte?)) {
                return typeof(byte?);
            } 
            if (type == typeof(sbyte) || type == typeof(sbyte?)) {
                return typeof(sbyte?);
            } 
            if (type == typeof(short) || type == typeof(short?)) {
                return typeof(short?);
            }
            if (type == typeof(ushort) || type == typeof(ushort?)) {
                return typeof(ushort?);
            }
            if (type == typeof(int) || type == typeof(int?)) {
                return typeof(int?);
            }
            if (type == typeof(uint) || type == typeof(uint?)) {
                return typeof(uint?);
            }
            if (type == typeof(long) || type == typeof(long?)) {
                return typeof(long?);
            }
            if (type == typeof(ulong) || type == typeof(ulong?)) {
                return typeof(ulong?);
            }
            if (type == typeof(float) || type == typeof(float?)) {
                return typeof(float?);
            }
            if (type == typeof(double) || type == typeof(double?)) {
                return typeof(double?);
            }
            if (type == typeof(decimal) || type == typeof(decimal?)) {
                return typeof(decimal?);
            }
            // Booleans get three states, so Default can stand for "not the same on all objects".
            if (type == typeof(bool) || type == typeof(bool?)) {
                return typeof(DefaultBoolean);
            }
            if (type == typeof(DateTime) || type == typeof(DateTime?)) {
                return typeof(DateTime?);
            }
            // The nullable type is built through reflection because the enum type is only known at
            // run time.
            if (type.IsEnum) {
                Type t1 = typeof(Nullable<>);
                Type[] typeArgs = { type};
                return t1.MakeGenericType(typeArgs);
            }
            return type;
        }

        /// <summary>
        /// Collects the attributes that all selected objects share for one member. The starting set
        /// comes from scanning the selection from the end: a declared member's attributes stop the
        /// scan, and a dynamic property of that name supplies attributes until then. Each object's
        /// attributes are then intersected in turn using Attribute.Equals, which matches attributes
        /// of the same type whose field values are equal.
        /// </summary>
        private IEnumerable<Attribute> GetAttributesForPropertiy(ContextInfo member) {
            var i = SelectedObjects.Count;
            IMemberInfo memberInfo = null;
            IEnumerable<Attribute> attributes = null;
            IEnumerable<Attribute> attributes2 = null;
            while (i >0 && memberInfo == null) {
                var type = SelectedObjects[i - 1].GetType();
                var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                memberInfo = typeInfo.FindMember(member.Name);

                if (memberInfo != null) {
                    attributes = memberInfo.FindAttributes<Attribute>();
                } else {
                    var idpio = SelectedObjects[i - 1] as IInstancePropertiesSupport;
                    if (idpio != null) {
                        var dpList = idpio.Dpo.DpoProperties;
                        foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                            attributes = dProperty.Value.Attributes;
                            break;
                        }
                    }
                    i--;
                } 
            }

            // An empty array keeps the later Intersect calls valid when no object supplies
            // attributes, and the result is then empty.
            if (attributes == null) {
                attributes = new Attribute[0];
            }
            
            var unionList = attributes;

            // The LINQ chain is deferred, so the intersections are evaluated only when the caller
            // enumerates the result.
            foreach (var item in SelectedObjects) {
                var type2 = item.GetType();
                var typeInfo2 = XafTypesInfo.Instance.FindTypeInfo(type2);
                var memberInfo2 = typeInfo2.FindMember(member.Name);
                if (memberInfo2 != null) {
                    attributes2 = memberInfo2.FindAttributes<Attribute>();
                }
                var idpio2 = item as IInstancePropertiesSupport;
                if (memberInfo2 == null && idpio2 != null) {
                    var dpList2 = idpio2.Dpo.DpoProperties;
                    foreach (var dProperty in dpList2.Where(dProperty => dProperty.Key == member.Name)) {
                        attributes2 = dProperty.Value.Attributes;
                    }
                }

                if (attributes2 != null) {
                    if (ReferenceEquals(unionList, attributes))
                        unionList =  unionList.Intersect(attributes);
                    unionList = unionList.Intersect(attributes2);
                    unionList.ToArray();
                }
            }
            
            return unionList;
        }

        /// <summary>
        /// Returns the value shared by every selected object, or null when any object differs or
        /// holds null. The reference value comes from the first object. With _objectFieldsPriority
        /// off and the member flagged dynamic, it is read from the dynamic property; otherwise it
        /// comes from the declared member, falling back to the dynamic property when the type lacks
        /// the member. For example, prices 5, 5, 5 give 5, while 5, 7, 5 stop at the second object
        /// and give null.
        /// </summary>
        private object GetValueForBulk(ContextInfo member) {

            object value = null;
            Type type = SelectedObjects[0].GetType();
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
            IMemberInfo memberInfo = typeInfo.FindMember(member.Name);
            var idpio = SelectedObjects[0] as IInstancePropertiesSupport;
            if (!_objectFieldsPriority) {
                if (memberInfo != null && !member.IsDynamic) {
                    value = memberInfo.GetValue(SelectedObjects[0]);
                }
                if (idpio != null && (memberInfo == null || member.IsDynamic)) {
                    var dpList = idpio.Dpo.DpoProperties;
                    foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                        value = dProperty.Value.Value;
                    }
                }
            } else {
                if (memberInfo != null) {
                    value = memberInfo.GetValue(SelectedObjects[0]);
                }
                if (memberInfo == null && idpio != null) {
                    var dpList = idpio.Dpo.DpoProperties;
                    foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                        value = dProperty.Value.Value;
                    }
                }
            }
            
            // tmp holds the candidate result, and tmp2 holds the value read from the current
            // object.
            object tmp = null;
            object tmp2 = null;

            foreach (var item in SelectedObjects) {
                var type2 = item.GetType();
                var typeInfo2 = XafTypesInfo.Instance.FindTypeInfo(type2);
                var memberInfo2 = typeInfo2.FindMember(member.Name);

                // Each object is read by the same rule as the first, so like is compared with
                // like.
                if (!_objectFieldsPriority) {
                    if (!member.IsDynamic) {
                        if (memberInfo2 != null) {
                            tmp2 = memberInfo2.GetValue(item);
                        }
                    } else {
                        var idpio2 = item as IInstancePropertiesSupport;
                        if (idpio2 != null) {
                            var dpList2 = idpio2.Dpo.DpoProperties;
                            foreach (var dProperty in dpList2.Where(dProperty => dProperty.Key == member.Name)) {
                                tmp2 = dProperty.Value.Value;
                            }
                        }
                    }
                    if (value != null && tmp2 != null && value.Equals(tmp2)) {
                        // The shared value is passed through the object space so that a persistent
                        // object belongs to _objectSpace.
                        tmp = _objectSpace.GetObject(value);
                    }
                    else {
                        tmp = null;
                        // One mismatch or one null is enough to make the property start empty, so
                        // the rest of the selection is skipped.
                        break;
                    }
                } else {
                    if (memberInfo2 != null) {
                        tmp2 = memberInfo2.GetValue(item);
                    }
                    var idpio2 = item as IInstancePropertiesSupport;
                    if (memberInfo2 == null && idpio2 != null) {
                        var dpList2 = idpio2.Dpo.DpoProperties;
                        foreach (var dProperty in dpList2.Where(dProperty => dProperty.Key == member.Name)) {
                            tmp2 = dProperty.Value.Value;
                        }
                    }
                    if (value != null && tmp2 != null && value.Equals(tmp2)) {
                        tmp = _objectSpace.GetObject(value);
                    }
                    else {
                        tmp = null;
                        break;
                    }
                }
            }
            
            return tmp;
        }
 
        /// <summary>
        /// Decides whether the member can be edited by scanning the selection from the end. A
        /// dynamic property of that name on an object lacking the member answers at once with its
        /// own AllowEdit. Otherwise the model member's AllowEdit for the last type examined is
        /// used, and a declared member must also not be read-only. A missing model class or model
        /// member gives false.
        /// </summary>
        private bool CheckAllowEditProperty (ContextInfo member) {
            var allowEdit = false;
            var i = SelectedObjects.Count;
            IMemberInfo memberInfo = null;
            ITypeInfo typeInfo = null;
            while (i > 0 && memberInfo == null) {
                var type = SelectedObjects[i - 1].GetType();
                typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                memberInfo = typeInfo.FindMember(member.Name);
                if (memberInfo == null) {
                    var idpio = SelectedObjects[i - 1] as IInstancePropertiesSupport;
                    if (idpio != null) {
                        var dpList = idpio.Dpo.DpoProperties;
                        foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                            return dProperty.Value.AllowEdit;
                        }
                    }
                }
                i--;
            }

            // This is reached only with an empty selection, since every pass of the loop assigns
            // typeInfo.
            if (typeInfo == null)
                return false;

            IModelClass modelClass = Application.Model.BOModel.GetClass(typeInfo.Type);
            if (modelClass != null) {
                IModelMember modelMember = modelClass.FindMember(member.Name);
                if (modelMember == null)
                    return false;
                allowEdit = ((IModelCommonMemberViewItem) modelMember).AllowEdit;
            }
            return memberInfo != null ? allowEdit && (!memberInfo.IsReadOnly) : allowEdit;
        }

        /// <summary>
        /// Finds the caption shown for the member by scanning the selection from the end. A dynamic
        /// property's DisplayName wins when the object's type lacks the member, or, with
        /// _objectFieldsPriority off, when the member is flagged dynamic. Otherwise the model
        /// caption of the last type examined is used, with the raw member name as the fallback when
        /// no model class or model member exists.
        /// </summary>
        private string GetDisplayablePropertyName(ContextInfo member) {
            var i = SelectedObjects.Count;
            IMemberInfo memberInfo = null;
            ITypeInfo typeInfo = null;
            while (i > 0 && memberInfo == null) {
                var type = SelectedObjects[i - 1].GetType();
                typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
                memberInfo = typeInfo.FindMember(member.Name);
                var idpio = SelectedObjects[i - 1] as IInstancePropertiesSupport;
                if (!_objectFieldsPriority) {
                    if ((memberInfo == null || member.IsDynamic) && idpio != null) {
                        var dpList = idpio.Dpo.DpoProperties;
                        foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                            return dProperty.Value.DisplayName;
                        }
                    }
                } else {
                    if (memberInfo == null && idpio != null) {
                        var dpList = idpio.Dpo.DpoProperties;
                        foreach (var dProperty in dpList.Where(dProperty => dProperty.Key == member.Name)) {
                            return dProperty.Value.DisplayName;
                        }
                    }
                }
                i--;
            }

            if (typeInfo == null) {
                return member.Name;
            }

            IModelClass modelClass = Application.Model.BOModel.GetClass(typeInfo.Type);
            if (modelClass == null) {
                return member.Name;
            }

            IModelMember modelMember = modelClass.FindMember(member.Name);
            return modelMember != null ? ((IModelCommonMemberViewItem) modelMember).Caption : member.Name;
        }

        /// <summary>
        /// Builds the property list by combining the first object's members with each following
        /// object's members according to FieldsSelectMode, with ContextInfoComparer deciding
        /// equality. For example, {Name, Price} and {Name, Qty} give {Name} under Intersect and
        /// {Name, Price, Qty} under Union. Intersect and Union keep the instances from the first
        /// sequence, so for shared names the first object's IsDynamic flags win.
        /// </summary>
        private DynamicPropertyList SetCommonProperties() {

            // With no selection or no application, an empty list is returned, so Init still
            // creates DPObject, just without properties.
            if (SelectedObjects == null || SelectedObjects.Count < 1 || Application == null) {
                return new DynamicPropertyList();
            }
            var dPList = new DynamicPropertyList();
            var fieldsFirst = GetFieldsFromObject(SelectedObjects[0]);
            MembersInfo = fieldsFirst.AsEnumerable();
            IQueryable<object> query = SelectedObjects.AsQueryable();
            // The first object is already in MembersInfo, so only the remaining objects are
            // merged.
            IQueryable<object> skipQuery = query.Select(obj => obj).Skip(1);
            foreach (var obj in skipQuery) {
                var fields = GetFieldsFromObject(obj);
                switch (FieldsSelectMode) {
                    case FieldsSelectMode.Intersect:
                        MembersInfo = MembersInfo.Intersect(fields, new ContextInfoComparer());
                        break;
                    case FieldsSelectMode.Union:
                        MembersInfo = MembersInfo.Union(fields, new ContextInfoComparer());
                        break;
                }
                MembersInfo.ToArray();
            }

            // Handlers see the merged members and may assign a new list, and the properties are
            // built from that list.
            var e = new CollectFiledsEventArgs(MembersInfo);
            if (CollectFields != null) CollectFields(this, e);
            MembersInfo = e.List;
            foreach (var member in MembersInfo) {
                var value = GetValueForBulk(member);
                var displayName = GetDisplayablePropertyName(member);
                var allowEdit = CheckAllowEditProperty(member);

                // The value was read with the original member type, so it is converted below to
                // match the bulk type.
                Type memberType = CalculateType(member.MemberType);
                // For booleans, a shared true or false maps to the matching DefaultBoolean, and
                // null, meaning the objects differ, maps to Default.
                if (memberType == typeof (DefaultBoolean)) {
                    if (value != null) {
                        value = (bool) value
                              ? DefaultBoolean.True
                              : DefaultBoolean.False;
                    } else {
                        value = DefaultBoolean.Default;
                    }
                }
                
                var attributes = GetAttributesForPropertiy(member);
                var tmp = new DynamicProperty(member.Name, memberType, value, allowEdit, attributes, displayName);
                // Editable properties are always added; read-only ones are added only when
                // _readOnlyFieldsIsVisible is set.
                if (tmp.AllowEdit || (!tmp.AllowEdit && _readOnlyFieldsIsVisible))
                    dPList.Add(tmp);
            }

            return dPList;
        }

        /// <summary>
        /// Lists one object's editing candidates: the visible members of its type that exist in the
        /// application model, plus its dynamic properties. A dynamic property whose name matches a
        /// listed member adds no second entry but flags that member IsDynamic; other dynamic
        /// properties are added as new dynamic entries.
        /// </summary>
        private List<ContextInfo> GetFieldsFromObject(object obj) {
            var objectType = obj.GetType();
            ITypeInfo objectTypeInfo = XafTypesInfo.Instance.FindTypeInfo(objectType);
            var fields = new List<ContextInfo>();
            foreach (IMemberInfo memberInfo in objectTypeInfo.Members) {
                if (memberInfo.IsVisible && InModel(objectTypeInfo, memberInfo)) {
                    fields.Add(new ContextInfo(memberInfo.Name, memberInfo.MemberType, false));
                }
            }
            var idpio = obj as IInstancePropertiesSupport;
            // Objects without dynamic properties contribute only their declared members.
            if (idpio == null || idpio.Dpo == null || idpio.Dpo.DpoProperties.Count < 1) {
                return fields;
            }

            foreach (var dProperty in idpio.Dpo.DpoProperties) {
                var existMemberInfo = fields.FirstOrDefault(p => p.Name == dProperty.Key);
                if (existMemberInfo != null) {
                    existMemberInfo.IsDynamic = true;
                } else {
                    var memberInfo = new ContextInfo(dProperty.Key, dProperty.Value.PropertyType, true);
                    fields.Add(memberInfo);
                }
            }
            return fields;
        }
    }

    /// <summary>
    /// Carries the member list to CollectFields handlers; setting List replaces the members that
    /// properties are built from.
    /// </summary>
    public class CollectFiledsEventArgs : EventArgs {
        public IEnumerable<ContextInfo> List { get; set; }

        public CollectFiledsEventArgs(IEnumerable<ContextInfo> list) {
            List = list;
        }
    }

    /// <summary>
    /// Describes one candidate member by name and type. IsDynamic is set when a dynamic property of
    /// that name exists on the object, whether alone or beside a declared member, and it can change
    /// after construction.
    /// </summary>
    public class ContextInfo {
        public string Name;
        public Type MemberType;
        public bool IsDynamic;


        public ContextInfo(string name, Type memberType, bool isDynamic = false) {
            Name = name;
            MemberType = memberType;
            IsDynamic = isDynamic;
        }
    }

    #endregion
}
