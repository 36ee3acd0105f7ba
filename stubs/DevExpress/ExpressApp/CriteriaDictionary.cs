// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp {
    /// <summary>
    /// Holds keyed criteria and raises Changed on each edit; unlike the framework's class, which
    /// derives from LightDictionary, this stub derives from Dictionary, so edits through a
    /// Dictionary reference raise no Changed.
    /// </summary>
    public class CriteriaDictionary : Dictionary<string, CriteriaOperator> {
        public event EventHandler Changed;

        public new CriteriaOperator this[string key] {
            get {
                CriteriaOperator criteria;
                return TryGetValue(key, out criteria) ? criteria : null;
            }
            set {
                base[key] = value;
                OnChanged();
            }
        }
        public new void Add(string key, CriteriaOperator criteria) {
            base.Add(key, criteria);
            OnChanged();
        }
        public new bool Remove(string key) {
            if (!base.Remove(key)) return false;
            OnChanged();
            return true;
        }
        public new void Clear() {
            base.Clear();
            OnChanged();
        }
        // Entries by position (in the order the dictionary lists them).
        public CriteriaOperator this[int index] {
            get { return this.ElementAt(index).Value; }
        }
        public bool Remove(int index) {
            return Remove(this.ElementAt(index).Key);
        }
        public static implicit operator DevExpress.ExpressApp.Utils.LightDictionary<string, CriteriaOperator>(CriteriaDictionary criteria) {
            var result = new DevExpress.ExpressApp.Utils.LightDictionary<string, CriteriaOperator>();
            foreach (KeyValuePair<string, CriteriaOperator> pair in criteria) result.Add(pair.Key, pair.Value);
            return result;
        }
        public IList<CriteriaOperator> GetValues() {
            return new List<CriteriaOperator>(Values);
        }
        private void OnChanged() {

            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
