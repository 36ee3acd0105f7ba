/*
 * Presents one settings model item as an editable dynamic property. Name and caption come from the
 * item, and the property type is the item's type widened to a nullable form. Value reads the model
 * value once and caches it, returning persistent objects through the given object space. Writes go
 * through the item's SetSettingsItemValue, which can be cancelled, and a null write reloads the
 * value inherited from the parent slice. Each completed write raises PropertyChanged for Value.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using Fentania.BC.DynamicProperties;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Settings
{
    public class SettingDynamicProperty : IDynamicProperty, INotifyPropertyChanged
    {
        private readonly IObjectSpace _objectspace;
        private readonly IEnumerable<Attribute> _attrs;
        public bool IsAdministrator { get; private set; }
        public IModelBCSettingsItem SettingsItem { get; private set; }

        /// <summary>
        /// The item and object space are required; attrs may be omitted, and then Attributes
        /// returns null.
        /// </summary>
        public SettingDynamicProperty(IModelBCSettingsItem settingsItem, IObjectSpace objectspace, bool isAdministrator, IEnumerable<Attribute> attrs = null)
        {
            if (settingsItem == null) throw new ArgumentNullException("settingsItem");
            if (objectspace == null) throw new ArgumentNullException("objectspace");
            SettingsItem = settingsItem;
            _objectspace = objectspace;
            _attrs = attrs;
            IsAdministrator = isAdministrator;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, e);
        }

        public string Name { get { return SettingsItem.Name; } }
        public string DisplayName { get { return SettingsItem.Caption; } }

        /// <summary>
        /// Maps each listed value type, and its nullable form, to the nullable form, so the
        /// property type admits null. For example, int and int? both give int?, and an enum E gives
        /// Nullable&lt;E&gt;. Any type not listed, such as Guid or string, is returned unchanged,
        /// and null gives null.
        /// </summary>
        private static Type CalculateType(Type type)
        {
            if (type == null)
                return null;
            if (type == typeof(byte) || type == typeof(byte?))
                return typeof(byte?);

            if (type == typeof(sbyte) || type == typeof(sbyte?))
                return typeof(sbyte?);

            if (type == typeof(short) || type == typeof(short?))
                return typeof(short?);

            if (type == typeof(ushort) || type == typeof(ushort?))
                return typeof(ushort?);

            if (type == typeof(int) || type == typeof(int?))
                return typeof(int?);

            if (type == typeof(uint) || type == typeof(uint?))
                return typeof(uint?);

            if (type == typeof(long) || type == typeof(long?))
                return typeof(long?);

            if (type == typeof(ulong) || type == typeof(ulong?))
                return typeof(ulong?);

            if (type == typeof(float) || type == typeof(float?))
                return typeof(float?);

            if (type == typeof(double) || type == typeof(double?))
                return typeof(double?);

            if (type == typeof(decimal) || type == typeof(decimal?))
                return typeof(decimal?);

            if (type == typeof(bool) || type == typeof(bool?))
                return typeof(bool?);

            if (type == typeof(DateTime) || type == typeof(DateTime?))
                return typeof(DateTime?);

            if (type.IsEnum)
            {
                var nullableEnumType = typeof(Nullable<>);
                var genericTypeArgs = new Type[] { type };
                return nullableEnumType.MakeGenericType(genericTypeArgs);
            }
            return type;
        }

        public Type PropertyType { get { return CalculateType(SettingsItem.Type); } }

        private object _value;

        public object Value
        {
            get
            {
                // A cached value of a persistent type goes through GetObject on every read, so the
                // caller gets the instance that belongs to this property's object space.
                if (_value != null)
                {
                    var typeinfo = XafTypesInfo.Instance.FindTypeInfo(_value.GetType());
                    if (typeinfo != null && typeinfo.IsPersistent)
                        return _objectspace.GetObject(_value);
                    else
                        return _value;
                }

                // On a first read, or when null was cached, the node's raw Value attribute is
                // read, resolved the same way and cached. A missing value leaves the cache null,
                // so the node is read again next time.
                object value = ((ModelNode)SettingsItem).GetValue("Value");
                if (value != null)
                {
                    var typeinfo = XafTypesInfo.Instance.FindTypeInfo(value.GetType());
                    if (typeinfo != null && typeinfo.IsPersistent)
                        _value = _objectspace.GetObject(value);
                    else
                        _value = value;
                    return _value;
                }
                _value = null;
                return _value;
            }
            set
            {
                // Assigning here runs the item's change pipeline first. If a changing handler
                // cancels, the item sets IsCancel; that flag is cleared here and the write ends
                // without touching the cache or raising PropertyChanged.
                SettingsItem.SetSettingsItemValue = value;

                if (SettingsItem.IsCancel)
                {
                    SettingsItem.IsCancel = false;
                    return;
                }

                if (value == null)
                {
                    // A null write means reset: the value that now applies is taken from the
                    // parent slice's result storage, or from the accessor's default result when
                    // there is no parent slice.
                    var parentSlice = SettingsItem.RootSettings.OwnerSlice.ParentSlice;
                    var result = parentSlice == null ? SettingsAccessor.Instance.DefaultResultValue : parentSlice.ResultStorage;
                    if (parentSlice != null)
                        ((IModelNode)result).Remove();
                    string nodeModelNodePath = ModelEditorHelper.GetModelNodePath((ModelNode)SettingsItem);

                    // The lookup path is the node's model path without its first two segments,
                    // with a backslash after each remaining segment; for example, A\B\Group\Key
                    // becomes Group\Key\.
                    var nodes = nodeModelNodePath.Split('\\');

                    string path = string.Empty;
                    for (int i = 2; i < nodes.Length; i++)
                        path += nodes[i] + '\\';
                    var node = ModelEditorHelper.FindNodeByPath(path, result);

                    _value = node.GetValue("Value");
                }
                else
                {
                    _value = value;
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Value"));
            }
        }

        /// <summary>
        /// Administrators may always edit; everyone else is limited by the item's AllowWrite flag.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                if (IsAdministrator) return true;
                return SettingsItem.AllowWrite;
            }
        }

        public IEnumerable<Attribute> Attributes { get { return _attrs; } }
    }
}
