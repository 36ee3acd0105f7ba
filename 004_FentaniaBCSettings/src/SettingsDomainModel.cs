/*
 * Supplies the domain logic behind the settings nodes of the XAF application model. Helpers find
 * group and key nodes by a backslash path, and each node derives its SettingsPath from its model
 * path. Assigning SetSettingsItemValue raises a cancelable changing event through
 * SettingsAccessor. It then either clears the node and its slice entry for null or writes the
 * typed Value, and finally raises a changed event. Writing Value stores it in the node and, unless
 * the node belongs to the application's own root settings, marks it IsModified and copies it into
 * the owner slice's model layer.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;
using Fentania.Model;
using Fentania.Utils;

namespace Fentania.BC.Settings
{
    #region Domain logics

    #region Object

    public static class Extensions
    {
        /// <summary>
        /// This is a plain cast: the BC node must also implement IModelFentaniaBCSettings,
        /// otherwise an InvalidCastException is thrown.
        /// </summary>
        public static IModelFentaniaBCSettings Settings(this Fentania.BC.Model.IModelFentaniaBC fentaniaBC)
        {
            return (IModelFentaniaBCSettings)fentaniaBC;
        }

        /// <summary>
        /// Obsolete as an error, so any call fails to compile; callers use Settings() on the BC
        /// node instead.
        /// </summary>
        [Obsolete("Use Settings()", true)]
        public static IModelFentaniaBCSettings FentaniaBcSettings(this IModelApplication application)
        {
            return ((IModelFentaniaBCSettings)application.Fentania().BC());
        }
    }

    #region Main locical

    /// <summary>
    /// XAF's DomainLogic attribute attaches this class's members to IModelBCSettings, and the node
    /// instance arrives through the constructor.
    /// </summary>
    [DomainLogic(typeof(IModelBCSettings))]
    public class IModelBCSettingsLogic
    {
        public IModelBCSettings Instance { get; private set; }

        public IModelBCSettingsLogic(IModelBCSettings instance)
        {
            Instance = instance;
        }

        /// <summary>
        /// The slice that owns these settings. The item setters below reach it through
        /// RootSettings.OwnerSlice, so it must be assigned before any item under this root is
        /// written.
        /// </summary>
        public SettingsValueSlice OwnerSlice { get; set; }

        /// <summary>
        /// Returns null both when no node exists at the path and when the node found is not a
        /// settings item.
        /// </summary>
        public IModelBCSettingsItem FindKeyNodeByPath(string path)
        {
            var node = ModelEditorHelper.FindNodeByPath(path, (ModelNode)Instance);

            if (node == null)
                return null;

            return node as IModelBCSettingsItem;
        }

        /// <summary>
        /// Same lookup, returning null unless the node found is a settings group.
        /// </summary>
        public IModelBCSettingsGroup FindGroupNodeByPath(string path)
        {
            var node = ModelEditorHelper.FindNodeByPath(path, (ModelNode)Instance);

            if (node == null)
                return null;

            return node as IModelBCSettingsGroup;
        }
    }

    [DomainLogic(typeof(IModelBCSettingsGroup))]
    public class IModelBCSettingsGroupLogic
    {
        public IModelBCSettingsGroup Instance { get; private set; }

        public IModelBCSettingsGroupLogic(IModelBCSettingsGroup instance)
        {
            Instance = instance;
        }

        /// <summary>
        /// Returns the model path with its first two segments dropped and a backslash after each
        /// remaining one, so X\Y\Mail\Server gives Mail\Server\. A node that is not a ModelNode
        /// gives an empty string.
        /// </summary>
        public string SettingsPath
        {
            get
            {
                var node = Instance as ModelNode;
                if (node != null)
                {
                    var nodes = ModelEditorHelper.GetModelNodePath(node).Split('\\');

                    string path = string.Empty;
                    for (int i = 2; i < nodes.Length; i++)
                        path += nodes[i] + '\\';

                    return path;
                }
                return string.Empty;
            }
        }
    }
    #endregion

    /// <summary>
    /// Shared base for key logic, where T is the value type and TNode the node interface. It
    /// supplies SettingsPath, built the same way as for groups, and Type, which always reports T.
    /// </summary>
    public abstract class IModelBCSettingsItemLogicBase<T, TNode>
        where TNode : IModelBCSettingsItem
    {
        public TNode Instance { get; private set; }
        protected IModelBCSettingsItemLogicBase(TNode instance)
        {
            Instance = instance;
        }

        public string SettingsPath
        {
            get
            {
                var node = Instance as ModelNode;
                if (node != null)
                {
                    var nodes = ModelEditorHelper.GetModelNodePath(node).Split('\\');

                    string path = string.Empty;
                    for (int i = 2; i < nodes.Length; i++)
                    {
                        path += nodes[i] + '\\';
                    }

                    return path;
                }
                return string.Empty;
            }
        }

        public Type Type
        {
            get { return typeof(T); }
        }
    }

    public abstract class IModelBCSettingsItemLogic<T, TNode> : IModelBCSettingsItemLogicBase<T, TNode>
        where TNode : IModelBCSettingsItem<T>
    {
        protected IModelBCSettingsItemLogic(TNode instance)
            : base(instance) { }

        /// <summary>
        /// Stores the value in the node's Value attribute first. If the item's root settings node
        /// has the same Id as the application's own settings node, the write ends there. Otherwise
        /// the node is marked IsModified and the raw value is copied into the owner slice's model
        /// layer, with false as the last argument.
        /// </summary>
        public T Value
        {
            set
            {
                Instance.SetValue("Value", value);
                string id = ((ModelNode)Instance.Application.Fentania().BC().Settings().Settings).Id;

                if (id == ((ModelNode)Instance.RootSettings).Id)
                    return;

                Instance.SetValue("IsModified", true);
                var node = Instance as ModelNode;
                if (node != null)
                    Instance.RootSettings.OwnerSlice.SetValueInModelLayer(((IModelBCSettingsItem)node).SettingsPath, value, false);
            }
        }

        /// <summary>
        /// Write entry used by the dynamic property. The changing event comes first, and a cancel
        /// only sets IsCancel, skipping everything else including the changed event. Null clears
        /// the slice entry and the node's Value and IsModified; any other value is cast to T, which
        /// throws on a type mismatch, and goes through Value.
        /// </summary>
        public object SetSettingsItemValue
        {
            set
            {

                SettingValueChangingEventArgs e = new SettingValueChangingEventArgs(Instance, value);
                SettingsAccessor.Instance.OnSettingValueChangind(e);

                if (e.Cancel)
                {
                    Instance.IsCancel = true;
                    return;
                }
                if (value == null)
                {
                    var node = Instance as ModelNode;
                    if (node != null)
                        Instance.RootSettings.OwnerSlice.SetValueInModelLayer(((IModelBCSettingsItem)node).SettingsPath, null, false);
                    Instance.ClearValue("Value");
                    Instance.ClearValue("IsModified");
                    
                }
                else
                {
                    Value = (T)value;
                }
                var eva = new SettingValueChangedEventArgs(Instance.RootSettings.OwnerSlice, Instance.SettingsPath);
                SettingsAccessor.Instance.OnSettingValueChanged(eva);
            }
        }
    }

    /// <summary>
    /// For keys whose value is an object, the node keeps only a string form in PersistentValue,
    /// made and decoded by the two abstract converters. The setter makes the same root-settings
    /// check as plain keys but passes the string and true to the slice. The getter returns null
    /// when the string is null or empty.
    /// </summary>
    public abstract class IModelBCSettingsObjectItemLogic<T, TNode> : IModelBCSettingsItemLogicBase<T, TNode>
        where T : class
        where TNode : IModelBCSettingsObjectItem<T>
    {
        protected IModelBCSettingsObjectItemLogic(TNode instance)
            : base(instance) { }

        public T Value
        {
            set
            {
                string persistentValue = GetStringFromObject(value);
                Instance.SetValue("PersistentValue", persistentValue);
                string id = ((ModelNode)Instance.Application.Fentania().BC().Settings().Settings).Id;

                if (id == ((ModelNode)Instance.RootSettings).Id)
                    return;

                Instance.SetValue("IsModified", true);
                var node = Instance as ModelNode;
                if (node != null)
                    Instance.RootSettings.OwnerSlice.SetValueInModelLayer(((IModelBCSettingsItem)node).SettingsPath, persistentValue, true);
            }
            get
            {
                string persistentValue = Instance.GetValue<string>("PersistentValue");
                if (!String.IsNullOrEmpty(persistentValue))
                    return GetObjectFromString(persistentValue);
                return null;
            }
        }

        public object SetSettingsItemValue
        {
            set
            {

                SettingValueChangingEventArgs e = new SettingValueChangingEventArgs(Instance, value);
                SettingsAccessor.Instance.OnSettingValueChangind(e);

                if (e.Cancel)
                {
                    Instance.IsCancel = true;
                    return;
                }
                // Reset also clears PersistentValue, because the object's string form is kept
                // there rather than in Value.
                if (value == null)
                {
                    var node = Instance as ModelNode;
                    if (node != null)
                        Instance.RootSettings.OwnerSlice.SetValueInModelLayer(((IModelBCSettingsItem)node).SettingsPath, null, true);
                    Instance.ClearValue("PersistentValue");
                    Instance.ClearValue("Value");
                    Instance.ClearValue("IsModified");
                }
                else
                {
                    Value = (T)value;
                }
                var eva = new SettingValueChangedEventArgs(Instance.RootSettings.OwnerSlice, Instance.SettingsPath);
                SettingsAccessor.Instance.OnSettingValueChanged(eva);
            }
        }

        protected abstract T GetObjectFromString(string value);
        protected abstract string GetStringFromObject(T value);
    }

    /// <summary>
    /// Converts through PersistentConvertHelper. A single object is wrapped in an array to get its
    /// id string, and an id is resolved in the owner slice's object space, taking the first object
    /// returned.
    /// </summary>
    public class IModelBCSettingsXPObjectItemLogic<T, TNode> : IModelBCSettingsObjectItemLogic<T, TNode>
        where T : class
        where TNode : IModelBCSettingsObjectItem<T>
    {

        public IModelBCSettingsXPObjectItemLogic(TNode instance)
            : base(instance) { }

        protected override T GetObjectFromString(string value)
        {
            return (T)PersistentConvertHelper.GetXPObjectsById(value, Instance.RootSettings.OwnerSlice.ObjectSpace)[0];
        }

        protected override string GetStringFromObject(T value)
        {
            return PersistentConvertHelper.GetXPObjectsId(new object[] { value });
        }
    }
    #region bool?
    /// <summary>
    /// Each class below binds one key node interface to the generic logic with a concrete T, which
    /// fixes what Type reports and what SetSettingsItemValue casts to.
    /// </summary>
    [DomainLogic(typeof(IModelKeyBoolNull))]
    public class IModelKeyBoolNullLogic : IModelBCSettingsItemLogic<bool?, IModelKeyBoolNull>
    {
        public IModelKeyBoolNullLogic(IModelKeyBoolNull instance)
            : base(instance) { }
    }

    [DomainLogic(typeof(IModelKeyBool))]
    public class IModelKeyBoolLogic : IModelBCSettingsItemLogic<bool, IModelKeyBool>
    {
        public IModelKeyBoolLogic(IModelKeyBool instance)
            : base(instance) { }
    }
    #endregion
    #region int?
    /// <summary>
    /// Uses non-nullable int, so Type reports int for these keys.
    /// </summary>
    [DomainLogic(typeof(IModelKeyInt))]
    public class IModelKeyIntLogic : IModelBCSettingsItemLogic<int, IModelKeyInt>
    {
        public IModelKeyIntLogic(IModelKeyInt instance)
            : base(instance) { }
    }
    #endregion
    #region string
    [DomainLogic(typeof(IModelKeyString))]
    public class IModelKeyStringLogic : IModelBCSettingsItemLogic<string, IModelKeyString>
    {
        public IModelKeyStringLogic(IModelKeyString instance)
            : base(instance) { }
    }
    #endregion
    #region DateTime
    [DomainLogic(typeof(IModelKeyDateTime))]
    public class IModelKeyDateTimeLogic : IModelBCSettingsItemLogic<DateTime, IModelKeyDateTime>
    {
        public IModelKeyDateTimeLogic(IModelKeyDateTime instance)
            : base(instance) { }
    }

    [DomainLogic(typeof(IModelKeyDateTimeNull))]
    public class IModelKeyDateTimeNullLogic : IModelBCSettingsItemLogic<DateTime?, IModelKeyDateTimeNull>
    {
        public IModelKeyDateTimeNullLogic(IModelKeyDateTimeNull instance)
            : base(instance) { }
    }
    #endregion
    #region Guid
    /// <summary>
    /// A non-null value assigned to SetSettingsItemValue here must be a boxed Guid for the cast to
    /// T to succeed.
    /// </summary>
    [DomainLogic(typeof(IModelKeyGuid))]
    public class IModelKeyGuidLogic : IModelBCSettingsItemLogic<Guid, IModelKeyGuid>
    {
        public IModelKeyGuidLogic(IModelKeyGuid instance)
            : base(instance) { }
    }

    #endregion
    #region double?
    [DomainLogic(typeof(IModelKeyDoubleNull))]
    public class IModelKeyDoubleNullLogic : IModelBCSettingsItemLogic<double?, IModelKeyDoubleNull>
    {
        public IModelKeyDoubleNullLogic(IModelKeyDoubleNull instance)
            : base(instance) { }
    }

    /// <summary>
    /// Double and nullable double keys are bound to separate logic classes, each casting to its own
    /// T.
    /// </summary>
    [DomainLogic(typeof(IModelKeyDouble))]
    public class IModelKeyDoubleLogic : IModelBCSettingsItemLogic<double, IModelKeyDouble>
    {
        public IModelKeyDoubleLogic(IModelKeyDouble instance)
            : base(instance) { }
    }
    #endregion
    #endregion

    #endregion
}
