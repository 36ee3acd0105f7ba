// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.ExpressApp.Utils {
    public enum BoolListOperatorType { And, Or }

    public class BoolValueChangedEventArgs : EventArgs {
        public BoolValueChangedEventArgs(bool oldValue, bool newValue) {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public bool OldValue { get; private set; }
        public bool NewValue { get; private set; }
    }

    public class BoolList : ISupportUpdate {
        private readonly Dictionary<string, bool> items = new Dictionary<string, bool>();
        private readonly List<string> keys = new List<string>();
        private readonly bool emptyListValue;
        private readonly BoolListOperatorType operatorType;
        private int lockCount;
        private bool changedWhileLocked;
        private bool oldResultValue;
        private bool resultValue;

        public BoolList() : this(true) { }
        public BoolList(bool emptyListValue) : this(emptyListValue, BoolListOperatorType.And) { }
        public BoolList(bool emptyListValue, BoolListOperatorType operatorType) {
            this.emptyListValue = emptyListValue;
            this.operatorType = operatorType;
            resultValue = emptyListValue;
        }

        public event EventHandler<EventArgs> Changed;
        public event EventHandler<BoolValueChangedEventArgs> ResultValueChanged;

        public bool ResultValue {
            get { return resultValue; }
        }
        public int Count {
            get { return items.Count; }
        }
        public bool this[string key] {
            get {
                bool value;
                return items.TryGetValue(key, out value) ? value : emptyListValue;
            }
            set { SetItemValue(key, value); }
        }
        public bool Contains(string key) {
            return items.ContainsKey(key);
        }
        public IEnumerable<string> GetKeys() {
            return keys.ToList();
        }
        public void SetItemValue(string key, bool value) {
            if (key == null) throw new ArgumentNullException("key");
            bool old;
            if (items.TryGetValue(key, out old) && old == value) return;
            if (!items.ContainsKey(key)) keys.Add(key);
            items[key] = value;
            OnChanged();
        }
        public void RemoveItem(string key) {
            if (items.Remove(key)) {
                keys.Remove(key);
                OnChanged();
            }
        }
        public void Clear() {
            if (items.Count == 0) return;
            items.Clear();
            keys.Clear();
            OnChanged();
        }
        public void BeginUpdate() {
            if (lockCount == 0) {
                oldResultValue = resultValue;
                changedWhileLocked = false;
            }
            lockCount++;
        }
        public void EndUpdate() {
            if (lockCount == 0) return;
            if (--lockCount == 0 && changedWhileLocked) {
                changedWhileLocked = false;
                RaiseEvents(oldResultValue);
            }
        }
        private void OnChanged() {
            if (lockCount > 0) {
                changedWhileLocked = true;
                resultValue = Calculate();
                return;
            }
            RaiseEvents(resultValue);
        }
        private void RaiseEvents(bool oldValue) {
            resultValue = Calculate();
            if (Changed != null) Changed(this, EventArgs.Empty);
            if (oldValue != resultValue && ResultValueChanged != null)
                ResultValueChanged(this, new BoolValueChangedEventArgs(oldValue, resultValue));
        }
        private bool Calculate() {
            if (items.Count == 0) return emptyListValue;
            return operatorType == BoolListOperatorType.And ? items.Values.All(v => v) : items.Values.Any(v => v);
        }

        public static implicit operator bool(BoolList list) {
            return list.ResultValue;
        }
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append(operatorType).Append(": ").Append(ResultValue);
            foreach (string key in keys)
                sb.AppendLine().AppendFormat("{0}: {1}", key, items[key]);
            return sb.ToString();
        }
    }
}
