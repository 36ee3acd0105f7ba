/*
 * Non-persisted object that a settings detail view edits: it holds a slice, an object space and an
 * administrator flag, and shows the settings items of the current group as dynamic properties
 * through Keys. The constructor builds the property list from CurrentGroup, which falls back to
 * the accessor's root settings for the slice. Setting a group rebuilds the list and replaces Keys;
 * otherwise Keys is created lazily from the list. Every time Keys is created or set, its type name
 * is written to the static DpoType, which all instances share.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
using Fentania.BC.DynamicProperties;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model.Core;
using Fentania.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;

namespace Fentania.BC.Settings {
    [NonPersistent]
    public class SettingsObject {
        /// <summary>
        /// Public and writable; the window controller replaces it each time it opens the view
        /// again.
        /// </summary>
        public IObjectSpace ObjectSpace;
        DynamicPropertyList _keysList;
        DynamicPropertiesObject _keys;
        IModelNode _currentGroup;
        SettingsValueSlice _currentSlice;

        /// <summary>
        /// Static, so it holds the type name from whichever instance last created or set Keys.
        /// </summary>
        public static string DpoType {
            get;
            set;
        }
        
        public SettingsObject(SettingsValueSlice settingsValueSlice, IObjectSpace objectspace, bool isAdministrator = false) {
            ObjectSpace = objectspace;
            IsAdministrator = isAdministrator;
            _currentSlice = settingsValueSlice;
            // ObjectSpace and IsAdministrator are assigned first because GetKeysList hands both to
            // each property; CurrentGroup here resolves through the slice just stored.
            _keysList = GetKeysList(CurrentGroup);
        }

        /// <summary>
        /// Флаг, показывающий персонализация или администрирование в данный момент активны
        /// </summary>
        [Browsable(false)]
        public bool IsAdministrator {
            get;
            private set;
        }
        /// <summary>
        /// Ключевые объекты
        /// </summary>
        [EditorAlias("SettingsPropertyEditor")]
        public DynamicPropertiesObject Keys {
            get {
                if (_keys != null) {
                    return _keys;
                }
                _keys = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(_keysList, Guid.NewGuid());
                DpoType = _keys.GetType().FullName;
                return _keys;
            }
            set {
                _keys = value;
                DpoType = _keys.GetType().FullName;
            }
        }

        /// <summary>
        /// Текущая группа (при редактировании общих свойств)
        /// </summary>
        [Browsable(false)]
        public IModelNode CurrentGroup {
            get {
                return _currentGroup ?? (_currentGroup = ActualSettings);
            }
            set {
                _currentGroup = value;
                // Setting null clears the cached group, so the next read falls back to
                // ActualSettings, while the old keys list and Keys are kept.
                if (_currentGroup == null) {
                    return;
                }
                _keysList = GetKeysList(_currentGroup);
                Keys = DynamicPropertiesObject.CreateObject<DynamicPropertiesObject>(_keysList, Guid.NewGuid());
            }
        }

        private DynamicPropertyList GetKeysList(IModelNode group) {
            DynamicPropertyList result = new DynamicPropertyList(); 
            // Only direct children are scanned; a node becomes a property only if it is a settings
            // item whose member info exists and is not marked Obsolete.
            for (int i = 0; i < group.NodeCount; i++) {
                IModelBCSettingsItem item = group.GetNode(i) as IModelBCSettingsItem;
                if (item == null) {
                    continue;
                }
                var memberInfo = ModelMemberInfoHelper.GetMemberInfo((ModelNode)item);
                if (memberInfo == null || memberInfo.FindAttribute<ObsoleteAttribute>() != null) {
                    continue;
                }
                var info = memberInfo.FindAttributes<Attribute>();
                var pr = new SettingDynamicProperty(item, ObjectSpace, IsAdministrator, info);
                result.Add(pr);
            }
            return result;
        }
        /// <summary>
        /// Текущий слой
        /// </summary>
        [Browsable(false)]
        public SettingsValueSlice CurrentSlice {
            get {
                return _currentSlice;
            }
            set {
                // Changing the slice neither rebuilds the keys list nor clears an already cached
                // CurrentGroup.
                _currentSlice = value;
            }
        }
        /// <summary>
        /// Настройки результата
        /// </summary>
        [Browsable(false)]
        public IModelBCSettings ActualSettings {
            get {
                // Read on each access, so the result follows the slice held at the time of the
                // call.
                return SettingsAccessor.Instance.GetRootSettings(_currentSlice);
            }
        }
    }
}
