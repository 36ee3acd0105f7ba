// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.ExpressApp {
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
        public IList<CriteriaOperator> GetValues() {
            return new List<CriteriaOperator>(Values);
        }
        private void OnChanged() {

            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}
