// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    // Base of persistent classes. Property values live in a dictionary (GetPropertyValue/SetPropertyValue);
    // a change marks the object for saving in its session and raises PropertyChanged. AfterConstruction
    // runs for new objects only, not for objects loaded from the store.
    public abstract class XPBaseObject : IXPObject, IXPInvalidateableObject, INotifyPropertyChanged, IXPReceiveOnChangedFromXPPropertyDescriptor {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        // Lists made anew at each read (a domain component's back reference lists, CreateCollection's): those still held follow their
        // items' references too, and are read again with the cached ones.
        readonly List<WeakReference> backReferenceLists = new List<WeakReference>();
        readonly Session session;

        protected XPBaseObject(Session session) {
            this.session = session ?? XpoDefault.Session;
            if (!this.session.IsObjectsLoading) {
                this.session.RegisterNewObject(this);
                AfterConstruction();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [Browsable(false)]
        public Session Session {
            get { return session; }
        }
        [Browsable(false)]
        public XPClassInfo ClassInfo {
            get { return session.GetClassInfo(GetType()); }
        }
        [Browsable(false)]
        public XPDictionary Dictionary {
            get { return session.Dictionary; }
        }
        [Browsable(false)]
        public bool IsDeleted { get; internal set; }
        [Browsable(false)]
        public bool IsInvalidated { get; internal set; }
        // Runs when the session drops the object; disposing when the session itself is disposed.
        protected virtual void Invalidate(bool disposing) {
            IsInvalidated = true;
        }
        internal void RaiseInvalidate(bool disposing) {
            Invalidate(disposing);
        }
        [Browsable(false)]
        public bool IsLoading {
            get { return session.IsObjectsLoading; }
        }

        public virtual void AfterConstruction() { }
        protected virtual void OnSaving() { }
        protected virtual void OnSaved() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnLoading() { }
        protected virtual void OnLoaded() { }
        internal void RaiseSaving() {
            OnSaving();
        }
        internal void RaiseSaved() {
            OnSaved();
        }
        internal void RaiseDeleting() {
            OnDeleting();
        }
        internal void RaiseDeleted() {
            OnDeleted();
        }
        internal void RaiseLoading() {
            OnLoading();
        }
        internal void RaiseLoaded() {
            OnLoaded();
        }

        public void Save() {
            session.Save(this);
        }
        public void Delete() {
            session.Delete(this);
        }
        public void Reload() {
            session.Reload(this);
        }
        // An association's collection: the objects whose reference points to this object.
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class {
            XPBaseCollection collection;
            if (!collections.TryGetValue(propertyName, out collection)) {
                collection = new XPCollection<T>(session, this, ClassInfo.GetMember(propertyName));
                collections.Add(propertyName, collection);
            }
            return (XPCollection<T>)collection;
        }

        // The association collections (and the lists made anew still held) are read again (the session dropped or undid changes); true when
        // a cached one held a dropped object.
        internal bool ReloadCollections(ICollection<object> dropped) {
            bool held = dropped.Count > 0 && collections.Values.Any(collection => collection.Cast<object>().Any(dropped.Contains));
            foreach (XPBaseCollection collection in HeldLists()) collection.Reload();
            return held;
        }
        void FollowReference(object item, string referenceName, bool add) {
            foreach (XPBaseCollection collection in HeldLists()) collection.FollowReference(item, referenceName, add);
        }
        List<XPBaseCollection> HeldLists() {
            return collections.Values.Concat(backReferenceLists.Select(r => r.Target).OfType<XPBaseCollection>()).ToList();
        }
        internal void AddBackReferenceList(XPBaseCollection list) {
            backReferenceLists.RemoveAll(r => !r.IsAlive);
            backReferenceLists.Add(new WeakReference(list));
        }
        // An untyped association collection: its objects are of the association's element type.
        protected XPCollection GetCollection(string propertyName) {
            XPBaseCollection collection;
            if (!collections.TryGetValue(propertyName, out collection)) {
                collection = new XPCollection(session, this, ClassInfo.GetMember(propertyName));
                collections.Add(propertyName, collection);
            }
            return (XPCollection)collection;
        }
        // A new (uncached) collection of the association member; while held, it follows its items' references as a cached one does.
        protected XPCollection<T> CreateCollection<T>(XPMemberInfo property) where T : class {
            XPCollection<T> collection = new XPCollection<T>(session, this, property);
            AddBackReferenceList(collection);
            return collection;
        }
        // Delayed members are kept in memory like the others.
        protected object GetDelayedPropertyValue(string propertyName) {
            return GetPropertyValue(propertyName);
        }
        protected bool SetDelayedPropertyValue<T>(string propertyName, T newValue) {
            return SetPropertyValue(propertyName, (object)newValue);
        }

        // A member's value through its property, by name.
        public object GetMemberValue(string propertyName) {
            return ClassInfo.GetMember(propertyName).GetValue(this);
        }
        public void SetMemberValue(string propertyName, object newValue) {
            ClassInfo.GetMember(propertyName).SetValue(this, newValue);
        }
        public object GetPropertyValue(string propertyName) {
            object value;
            values.TryGetValue(propertyName, out value);
            return value;
        }
        public T GetPropertyValue<T>(string propertyName) {
            object value = GetPropertyValue(propertyName);
            return value == null ? default(T) : (T)value;
        }
        public bool SetPropertyValue(string propertyName, object newValue) {
            object oldValue = GetPropertyValue(propertyName);
            if (Equals(oldValue, newValue)) return false;
            values[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }
        public bool SetPropertyValue<T>(string propertyName, T newValue) {
            return SetPropertyValue(propertyName, (object)newValue);
        }
        public bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected virtual void OnChanged(string propertyName, object oldValue, object newValue) {
            if (session.IsObjectsLoading) return;
            // Both ends of an association keep in step: the old owner's list already read drops the object, the new owner's adds it.
            if (!ReferenceEquals(oldValue, newValue)) {
                if (oldValue is XPBaseObject) ((XPBaseObject)oldValue).FollowReference(this, propertyName, false);
                if (newValue is XPBaseObject) ((XPBaseObject)newValue).FollowReference(this, propertyName, true);
            }
            session.OnObjectChanged(this, propertyName, oldValue, newValue);
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        void IXPReceiveOnChangedFromXPPropertyDescriptor.FireChangedByXPPropertyDescriptor(string memberName) {
            OnChanged(memberName);
        }
        protected void OnChanged(string propertyName) {
            OnChanged(propertyName, null, null);
        }
        // Reports a change made outside SetPropertyValue, as SetPropertyValue does.
        protected void RaiseChangeEvent(ObjectChangeEventArgs args) {
            OnChanged(args.PropertyName, args.OldValue, args.NewValue);
        }
    }
}
