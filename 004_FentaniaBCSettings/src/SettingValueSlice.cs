using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Utils;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.ExpressApp.Model;

namespace Fentania.BC.Settings {
    public interface IPrevSliceSupport<TPrevSlice> 
        where TPrevSlice: SettingsValueSlice {
        TPrevSlice GetParentFromPrevSlice();
    }

    public interface INextSliceSupport<TNextSlice>
        where TNextSlice : SettingsValueSlice {
        IEnumerable<TNextSlice> GetChildrenFromNextSlice();
    }
    
    public abstract class SettingsValueSlice : IDisposable, IHierarchyNode {

        const string idLayer = "LayerSettingsNodeFor";
        const string idResult = "ResultSettingsNodeFor";
        
        string _id;
        object[] sliceKey;
        ModelNode _modelLayer;
        // The stored text the layer was read from or last saved as.
        string _modelLayerValues;

        [ParentProperty]
        public abstract SettingsValueSlice ParentSlice { get; }
        [ChildrenProperty]
        public abstract List<SettingsValueSlice> ChildrenSlices { get; }
        public abstract Type SliceObjectType { get; }

        /// <summary>
        /// Имя слоя
        /// </summary>
        public virtual string Name { 
            get { 
                return SliceObject != null ? CaptionHelper.GetDisplayText(SliceObject) : null; 
            } 
        }
        /// <summary>
        /// Built once and cached; the appended Guid keeps the model node ids derived from it
        /// distinct even when two slices have the same display name. Throws if Name is null.
        /// </summary>
        public string ID {
            get {
                return _id ?? (_id = Name.Replace(" ", "").Replace("\\", "") + Guid.NewGuid());
            }
        }

        /// <summary>
        /// Путь от корневого слоя до данного слоя
        /// </summary>
        public string SlicePath {
            get {
                // Example: a root named "По умолчанию" with a child "Shop 1" gives "По
                // умолчанию\Shop 1".
                return ParentSlice != null ? ParentSlice.SlicePath + "\\" + Name : Name;
            }
        }
        /// <summary>
        /// Массив ключевых по которым слой выделяется среди остальных
        /// для корневого слоя массив пуст
        /// для первого уровня массив содержит: объект первого уровня
        /// для второго уровня массив содержит: объект первого уровня, объект второго уровня
        /// для N ого уровня массив содержит: объект первого уровня, объект второго уровня, ..., объект N ого уровня
        /// </summary>
        public object[] SliceKey {
            get {
                return sliceKey;
            }
            // Each key object is swapped for its copy in this slice's ObjectSpace, so ObjectSpace
            // (and therefore Accessor) must be set before the key is assigned. The caller's array
            // is changed in place.
            set {
                sliceKey = value;
                if (sliceKey == null) {
                    return;
                }
                for (int i = 0; i < sliceKey.Length; i++) {
                    sliceKey[i] = ObjectSpace.GetObject(sliceKey[i]);
                }
            }
        }
        /// <summary>
        /// Ключ объекта слоя
        /// </summary>
        public string SliceKeyString {
            get {
                return PersistentConvertHelper.GetXPObjectsId(SliceKey);
            }
        }
        /// <summary>
        /// Объект слоя
        /// </summary>
        public object SliceObject {
            get {
                if (SliceKey == null || SliceKey.Length < 1) {
                    return null;
                }
                // Reloading while the session is still loading objects is skipped; otherwise the
                // last key object is refreshed and written back into the key.
                if (!((XPObjectSpace)ObjectSpace).Session.IsObjectsLoading) {
                    SliceKey[SliceKey.Length - 1] = ObjectSpace.ReloadObject(SliceKey.Last());
                }
                return SliceKey.Last();
            }
        }
        /// <summary>
        /// Объект родительского слоя слоя (если есть)
        /// </summary>
        public virtual object ParentSliceObject {
            get {
                return null;
            }
        }

        /// <summary>
        /// сохраняет модификации данных
        /// </summary>
        public void SaveModelLayer() {
            // Locks on the runtime type, so slices of the same class serialise their saves against
            // each other.
            lock(GetType()) {
                var storage = PersistentStorage;
                var values = ModelToString(ModelLayer);
                _modelLayerValues = values;
                // Nothing is committed when the serialized layer matches the stored text.
                if (storage.Values == values) {
                    return;
                }
                storage.Values = values;
                ObjectSpace.SetModified(storage);
                ObjectSpace.CommitChanges();
            }
        }

        /// <summary>
        /// устанавливает значение в слое настроек по ключу
        /// </summary>
        /// <param name="path">путь до настройки</param>
        /// <param name="value">значение настройки</param>
        /// <param name="isPersistent">явное указание сохранить значение в базу</param>
        public void SetValueInModelLayer(string path, object value, bool isPersistent = false) {
            // Another logon may have stored this layer since it was read: it is read again, so that its values are not
            // written back.
            if (_modelLayer != null && PersistentStorage.Values != _modelLayerValues) {
                _modelLayer.Remove();
                _modelLayer = null;
            }
            // Throws NullReferenceException if the path matches no node.
            ModelNode node = (ModelNode)((IModelBCSettings)ModelLayer).FindKeyNodeByPath(path);
            // Null clears the value and the modified flag; PersistentValue is also cleared only
            // when isPersistent is true.
            if (value == null) {
                if (isPersistent) {
                    node.ClearValue("PersistentValue");
                }
                node.ClearValue("Value");
                node.ClearValue("IsModified");
            } else {
                // When the value equals the current one, it is written into this layer explicitly
                // so that the layer records it even though the merged value does not change.
                if (node.GetValue("Value") != null && node.GetValue("Value").Equals(value)) {
                    ModelNodeSetValueHelper.SetValueInThisLayer(node, "Value", value, value.GetType());
                } else {
                    node.SetValue(!isPersistent ? "Value" : "PersistentValue", value);
                }
                node.SetValue<bool>("IsModified", true);
            }
            SaveModelLayer();
        }
        /// <summary>
        /// Преобразует модель в строку
        /// </summary>
        /// <param name="modelNode">Модель</param>
        /// <returns>xml в строковом формате</returns>
        string ModelToString(IModelNode modelNode) {
            ModelXmlWriter writer = new ModelXmlWriter();
            return writer.WriteToString(modelNode, 0);
        }
        /// <summary>
        /// Преобразует строку в модель
        /// </summary>
        /// <param name="str">строка в xml формате</param>
        /// <returns>модель</returns>
        ModelNode StringToModel(string str) {
            if(string.IsNullOrEmpty(str)) {
                return null;
            }
            ModelXmlReader reader = new ModelXmlReader();
            // The parsed text is applied over a clone of the default layer, so settings missing
            // from the stored text keep their defaults.
            ModelNode modelNode = Accessor.DefaultLayerValue.Clone(idLayer + ID);
            reader.ReadFromString(modelNode, "ru", str);
            return modelNode;
        }

        /// <summary>
        /// Хранилище данных для слоя
        /// </summary>
        protected SettingsValueSliceStorage PersistentStorage {
            get {
                lock (GetType()) {
                    var storage = SettingsValueSliceStorage.GetStorage(ObjectSpace, SliceKeyString);
                    // A new storage row gets its initial text and is committed at once; an
                    // existing row is reloaded so that edits made elsewhere are picked up.
                    if (ObjectSpace.IsNewObject(storage)) {
                        storage.Values = CreateSliceStorage();
                        ObjectSpace.CommitChanges();
                    } else {
                        storage.Reload();
                    }
                    return storage;
                }
            }
        }
        /// <summary>
        /// создает начальное значение хранилища данных слоя
        /// </summary>
        /// <returns></returns>
        protected virtual string CreateSliceStorage() {
            return string.Empty;
        }

        /// <summary>
        /// Слой настроек
        /// </summary>
        public ModelNode ModelLayer {
            get {
                if (_modelLayer != null) {
                    return _modelLayer;
                }
                // Built once per slice; empty stored text gives a plain clone of the default
                // layer.
                _modelLayer = StringToModel(_modelLayerValues = PersistentStorage.Values) ?? Accessor.DefaultLayerValue.Clone(idLayer + ID);
                ((IModelBCSettings)_modelLayer).OwnerSlice = this;
                return _modelLayer;
            }
        }
        /// <summary>
        /// Результирующий слой
        /// </summary>
        public ModelNode ResultStorage {
            get {
                // Merged result cached by the accessor under the slice key string;
                // GetResultStorage builds it only when nothing is cached.
                return Accessor.GetItemCache(SliceKeyString, idResult + ID, GetResultStorage);
            }
        }

        /// <summary>
        /// Создает результирующий слой (независимый от родительского) 
        /// </summary>
        /// <param name="id">ид. слоя</param>
        /// <returns>слой модели - результат</returns>
        ModelNode ResultNode(string id) {
            // Any node that already exists under this id is removed first, so the clone can take
            // the id.
            ModelNode result = Accessor.DefaultResultValue.Parent[id];
            if (Accessor.DefaultResultValue.Parent[id] != null) {
                result.Remove();
            }
            return Accessor.DefaultResultValue.Clone(id);
        }
        /// <summary>
        /// Получает модифицированный слой в зависимости от иерархии
        /// </summary>
        /// <param name="id">ид. слоя</param>
        /// <returns>модифициронный и объединенный с родительскими слоями слой</returns>
        ModelNode GetResultStorage(string id) {
            ModelNode modelLayer = ModelLayer;
            // Recursion up to the root: the root starts from a fresh default result, and each
            // level merges its own layer over the result of its parent, so narrower layers win.
            ModelNode result = ParentSlice == null ? ResultNode(id) : ParentSlice.GetResultStorage(id);
            if (modelLayer != null) {
                result.Merge(modelLayer);
            }
            IModelBCSettings ibcResult = result as IModelBCSettings;
            if (ibcResult != null) {
                ibcResult.OwnerSlice = this;
            }
            return result;
        }
        /// <summary>
        /// Аксессор для слоя, в котором он используется
        /// </summary>
        public SettingsAccessor Accessor { get; internal set; }
        /// <summary>
        /// объектное пространство
        /// </summary>
        public IObjectSpace ObjectSpace {
            get {
                return Accessor.ObjectSpace;
            }
        }

        /// <summary>
        /// метод для получения ключа родительского слоя
        /// </summary>
        /// <returns>массив объектов ключа родительского слоя</returns>
        public object[] GetParentKey() {
            // Precondition: the key must be set; a one-element key belongs to a first-level slice
            // whose parent is the root, shown by the empty key.
            if (SliceKey == null) {
                throw new InvalidOperationException(string.Format("Родительский слой не существует для '{0}'.", this));
            }
            if (SliceKey.Length <= 1) {
                return new object[0];
            }
            object[] parenKey = SliceKey.Take(SliceKey.Length - 1).ToArray();
            // A subclass may give the parent object explicitly; it then replaces the last key
            // element. Example: key [A, B] gives parent key [A].
            if (ParentSliceObject != null) {
                parenKey[parenKey.Length - 1] = ParentSliceObject;
            }
            if (parenKey.Last() == null) {
                throw new InvalidOperationException(string.Format("Не определен ключевой объект родительского слоя для {2}: '{0}'.\r\nВозможные причины:\r\n- в списке параметров ключевых объектов имеются <null>\r\n- объект данного слоя '{1}' содержит пустую ссылку на объект родительского слоя", this, SliceObject, SliceObjectType.FullName));  
            }
            return parenKey;
        }
        /// <summary>
        /// Метод для получения слоя, наследванного от данного
        /// </summary>
        /// <param name="key">ключевые объекты нового слоя</param>
        /// <returns>дочерний слой</returns>
        public SettingsValueSlice GetChildSlice(params object[] key) {
            // An empty key returns this slice; otherwise the new key is this slice's key with the
            // given objects appended.
            if (key == null || key.Length == 0) {
                return this;
            }
            if (SliceKey == null) {
                return Accessor.GetSliceInternal(key);
            }
            var newKey = SliceKey.Concat(key).ToArray();
            return Accessor.GetSliceInternal(newKey);
        }

        #region IHierarchyNode
        public string GetHierarchyNodeName(string hierarchyName = null) {
            return Name;
        }
        public string GetHierarchyNodeFullName(string hierarchyName = null) {
            // Names joined with "/" from the root down; the root gives just its own name.
            string path = string.Empty;
            if (GetHierarchyParent(null) == null) {
                path = Name;
            }
            else {
                for (var parent = ParentSlice; parent != null; parent = parent.ParentSlice) {
                    path = path.Insert(0, parent.Name + "/");
                }
                path += Name;
            }
            return path;
        }
        public void SetHierarchyNodeFullName(string value, string hierarchyName = null) {
            throw new NotSupportedException();
        }
        public string GetHierarchyNodeFullPath(string hierarchyName = null) {
            throw new NotSupportedException();
        }
        public void SetHierarchyNodeFullPath(string value, string hierarchyName = null) {
            throw new NotSupportedException();
        }
        
        public IHierarchyNode GetHierarchyParent(string hierarchyName = null) {
            return ParentSlice;
        }
        public void SetHierarchyParent(IHierarchyNode parent, string hierarchyName = null) {
            throw new NotSupportedException();
        }
        
        public System.Collections.IList GetHierarchyChildren(string hierarchyName = null) {
            return ChildrenSlices;
        }
        #endregion
        /// <summary>
        /// сбрасывает настройки на значения по умолчанию
        /// </summary>
        public void Reset() {
            // Removes only the cached model nodes from the model tree; the stored database text is
            // left untouched.
            ModelNode modelNode = Accessor.DefaultResultValue.Parent[idLayer + ID];
            if (modelNode != null) {
                modelNode.Remove();
            }

            ModelNode resultNode = Accessor.DefaultResultValue.Parent[idResult + ID];
            if (resultNode != null) {
                resultNode.Remove();
            }
            // The layer is read again from the stored text at its next use.
            _modelLayer = null;
        }
        public override string ToString() {
            return Name ?? base.ToString();
        }

        #region IDisposable
        public void Dispose() {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) {
            if (!disposing) {
                return;
            }
            // Drops the cached result and the model nodes of this slice; after this the Accessor
            // is null and the slice cannot be used again.
            Accessor.RemoveItemCache(SliceKeyString);
            ModelNode modelNode = Accessor.DefaultResultValue.Parent[idLayer + ID];
            if (modelNode != null) {
                modelNode.Remove();
            }

            ModelNode resultNode = Accessor.DefaultResultValue.Parent[idResult + ID];
            if (resultNode != null) {
                resultNode.Remove();
            }
            Accessor = null;
            sliceKey = null;
        }
        #endregion
    }

    /// <summary>
    /// Класс для слоя, имеющего ключевой объект
    /// </summary>
    /// <typeparam name="TKey">класс ключевого объекта</typeparam>
    public abstract class SettingValueSlice<TKey> : SettingsValueSlice 
        where TKey : class {
        [MemberDesignTimeVisibility(false)]
        public override Type SliceObjectType {
            get {
                return typeof(TKey);
            }
        }
        /// <summary>
        /// ключевой объект слоя
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public new TKey SliceObject {
            get { return (TKey)base.SliceObject; }
        }
    }

    /// <summary>
    /// Класс для слоя, не имеющего ключевого объекта (рут)
    /// </summary>
    public abstract class SettingDefaultValueSlice<TNextSlice> : SettingsValueSlice, 
        INextSliceSupport<TNextSlice>
        where TNextSlice : SettingsValueSlice {
        public abstract IEnumerable<TNextSlice> GetChildrenFromNextSlice();
        [MemberDesignTimeVisibility(false)]
        public override List<SettingsValueSlice> ChildrenSlices {
            get {
                // Children of the root come only from the next slice type.
                return ((INextSliceSupport<TNextSlice>)this).GetChildrenFromNextSlice().Cast<SettingsValueSlice>().ToList();
            }
        }
        public override string Name {
            get {
                return "По умолчанию";
            }
        }
        [MemberDesignTimeVisibility(false)]
        public override SettingsValueSlice ParentSlice {
            get {
                return null;
            }
        }
        [MemberDesignTimeVisibility(false)]
        public override Type SliceObjectType {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// Класс для слоя, имеющего ключевой объект и родительский слой
    /// </summary>
    /// <typeparam name="TKey">класс ключевого объекта</typeparam>
    /// <typeparam name="TPrevSlice">класс родительского слоя</typeparam>
    public abstract class SettingValueSlice<TKey, TPrevSlice> : SettingValueSlice<TKey>, 
        IPrevSliceSupport<TPrevSlice>
        where TKey : class
        where TPrevSlice : SettingsValueSlice {
        /// <summary>
        /// родительский слой
        /// </summary>
        [MemberDesignTimeVisibility(false)]
        public override SettingsValueSlice ParentSlice {
            get {
                return ((IPrevSliceSupport<TPrevSlice>)this).GetParentFromPrevSlice();
            }
        }
        public virtual TPrevSlice GetParentFromPrevSlice() {
            return (TPrevSlice)Accessor.GetSliceInternal(GetParentKey());
        }
    }

    /// <summary>
    /// Класс для слоя, имеющего ключевой объект, родительский и дочерние слои
    /// </summary>
    /// <typeparam name="TKey">класс ключевого объекта</typeparam>
    /// <typeparam name="TPrevSlice">класс родительского слоя</typeparam>
    /// <typeparam name="TNextSlice">класс дочернего слоя</typeparam>
    public abstract class SettingValueSlice<TKey, TPrevSlice, TNextSlice> : SettingValueSlice<TKey, TPrevSlice>, 
        INextSliceSupport<TNextSlice>
        where TKey: class
        where TPrevSlice: SettingsValueSlice
        where TNextSlice: SettingsValueSlice {
        public abstract IEnumerable<TNextSlice> GetChildrenFromNextSlice();
        [MemberDesignTimeVisibility(false)]
        public override List<SettingsValueSlice> ChildrenSlices {
            get {
                List<SettingsValueSlice> childSlices = new List<SettingsValueSlice>();
                foreach(var childSlice in ((INextSliceSupport<TNextSlice>)this).GetChildrenFromNextSlice()) {
                    childSlices.Add(childSlice);
                }
                return childSlices;
            }
        }
    }

    /// <summary>
    /// Класс для слоя, имеющего ключевой объект, родительский и дочерние слои, а также поддерживающий древовидность
    /// </summary>
    /// <typeparam name="TKey">класс ключевого объекта</typeparam>
    /// <typeparam name="TPrevSlice">класс родительского слоя</typeparam>
    /// <typeparam name="TThisType">класс текущего слоя</typeparam>
    public abstract class SettingValueSliceHiearchy<TKey, TPrevSlice, TThisType>: SettingValueSlice<TKey, TPrevSlice> 
        where TKey : class, IHierarchyNode
        where TPrevSlice: SettingsValueSlice
        where TThisType: SettingValueSliceHiearchy<TKey, TPrevSlice, TThisType>, new() {
        [MemberDesignTimeVisibility(false)]
        public override SettingsValueSlice ParentSlice {
            get {
                // With no key object, or a key object at the top of its own tree, the parent is
                // the previous slice type; otherwise it is this same slice type keyed on the tree
                // parent of the object.
                if(object.Equals(SliceObject, default(TKey)) || SliceObject.GetHierarchyParent(null) == null) {
                    return ((IPrevSliceSupport<TPrevSlice>)this).GetParentFromPrevSlice();
                }
                // The key is cloned before the last position is replaced, so this slice's own key stays
                // as it is. The last position holds the hierarchical object.
                var key = (object[])SliceKey.Clone();
                key[key.Length - 1] = SliceObject.GetHierarchyParent(null);
                return Accessor.GetSliceInternal(key);
            }
        } 
        [MemberDesignTimeVisibility(false)]
        public override List<SettingsValueSlice> ChildrenSlices {
            get {
                var childSlices = new List<SettingsValueSlice>();
                foreach(var child in SliceObject.GetHierarchyChildren(null)) {
                    var key = (object[])SliceKey.Clone();
                    key[key.Length - 1] = child;
                    childSlices.Add(Accessor.GetSliceInternal(key));
                }
                return childSlices;
            }
        }
    }

    /// <summary>
    /// Класс для слоя, имеющего ключевой объект, родительский и дочерние слои, а также поддерживающий древовидность
    /// </summary>
    /// <typeparam name="TKey">класс ключевого объекта</typeparam>
    /// <typeparam name="TPrevSlice">класс родительского слоя</typeparam>
    /// <typeparam name="TNextSlice">класс дочернего слоя</typeparam>
    /// <typeparam name="TThisType">класс текущего слоя</typeparam>
    public abstract class SettingValueSliceHiearchy<TKey, TPrevSlice, TNextSlice, TThisType> : SettingValueSliceHiearchy<TKey, TPrevSlice, TThisType>,
        INextSliceSupport<TNextSlice>
        where TKey : class, IHierarchyNode
        where TPrevSlice : SettingsValueSlice
        where TNextSlice : SettingsValueSlice
        where TThisType : SettingValueSliceHiearchy<TKey, TPrevSlice, TNextSlice, TThisType>, new() {
        public abstract IEnumerable<TNextSlice> GetChildrenFromNextSlice();
        public override List<SettingsValueSlice> ChildrenSlices {
            get {
                // Tree children come first, then the children of the next slice type.
                var childSlices = base.ChildrenSlices;
                foreach (var childSlice in ((INextSliceSupport<TNextSlice>)this).GetChildrenFromNextSlice()) {
                    childSlices.Add(childSlice);
                }
                return childSlices;
            }
        }
    }
}
