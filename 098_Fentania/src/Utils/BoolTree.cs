/*
 * Combines named boolean values and named nested trees into one result with And or Or, keeping the
 * plain values in a wrapped BoolList. Every change runs inside BeginUpdate/EndUpdate. The
 * outermost EndUpdate folds the list's result with each child tree's result and raises
 * ResultValueChanged if the value differs from the one captured at the first BeginUpdate. Child
 * trees and the inner list are subscribed to, so their changes trigger a recompute here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Collections;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Localization;
using DevExpress.ExpressApp.Utils;
namespace Fentania.Utils {
	public class BoolTree : ISupportUpdate {
		private LightDictionary<string, BoolTree> list;
		private BoolList innerBoolList;
		private int lockCount;
		private bool oldResultValue;
		private BoolListOperatorType operatorType;
		private bool resultValue;
		public event EventHandler<EventArgs> Changed;
		public event EventHandler<BoolValueChangedEventArgs> ResultValueChanged;
		public BoolTree() : this(new BoolList()) { }
		public BoolTree(BoolList boolList) {
			if (boolList == null) throw new ArgumentNullException("boolList");
			innerBoolList = boolList;
			innerBoolList.ResultValueChanged += BoolTree_ResultValueChanged;
			list = new LightDictionary<string, BoolTree>();
			resultValue = innerBoolList.ResultValue;
			// Reads the list's non-public operatorType field by reflection; EndUpdate combines
			// child results with it.
			operatorType = (BoolListOperatorType)innerBoolList.GetType().GetField("operatorType", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(innerBoolList);
		}
		public BoolTree(bool emptyListValue) : this(new BoolList(emptyListValue)) { }
		public BoolTree(bool emptyListValue, BoolListOperatorType operatorType) : this(new BoolList(emptyListValue, operatorType)) { }
		public void BeginUpdate() {
			// Only the outermost call takes the snapshot, so nested updates compare against the
			// value from before the whole batch.
			if (lockCount == 0)
				oldResultValue = ResultValue;
			++lockCount;
			innerBoolList.BeginUpdate();
		}
		public void Clear() {
			BeginUpdate();
			try {
				list.Clear();
				innerBoolList.Clear();
			}
			finally {
				EndUpdate();
			}
		}
		public void EndUpdate() {
			if (lockCount > 0) {
				--lockCount;
				innerBoolList.EndUpdate();
				if (lockCount == 0) {
					// Stops at the first child that decides the result: under And a false result
					// breaks, under Or a true one. For example, Or with list false and children
					// false, true, false stops after the second child with true.
					bool? result = innerBoolList.ResultValue;
					foreach (BoolTree i in list.GetValues()) {
						bool itemResult = i.ResultValue;
						switch (operatorType) {
							case BoolListOperatorType.And:
								result = result.HasValue ? (result.Value ? itemResult : false) : itemResult;
								if (result.Value)
									continue;
								break;
							case BoolListOperatorType.Or:
								result = result.HasValue ? (result.Value ? true : itemResult) : itemResult;
								if (!result.Value)
									continue;
								break;
							default: throw new ArgumentException(ExceptionLocalizerTemplate<SystemExceptionResourceLocalizer, ExceptionId>.GetExceptionMessage(ExceptionId.WrongOperatorType, operatorType.ToString()), "operatorType");
						}
						break;
					}
					if (result.HasValue)
						resultValue = result.Value;
					bool previousResultValue = oldResultValue;
					oldResultValue = resultValue;
					// The comparison is against the outermost snapshot, so a batch that changes
					// the value and restores it raises no event.
					if (previousResultValue != resultValue)
						OnResultValueChanged(previousResultValue, ResultValue);
				}
				if (Changed != null)
					Changed(this, EventArgs.Empty);
			}
		}
		public override bool Equals(object obj) {
			// A bool is compared by result; any other object falls back to reference equality,
			// matching the reference-based GetHashCode.
			return obj is bool ? (bool)obj == resultValue : base.Equals(obj);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public IEnumerable<string> GetKeys() {
			List<string> result = list.GetKeys();
			result.AddRange(innerBoolList.GetKeys());
			return result;
		}
		protected void OnResultValueChanged(bool oldResultValue, bool resultValue) {
			if (ResultValueChanged != null)
				ResultValueChanged(this, new BoolValueChangedEventArgs(oldResultValue, resultValue));
		}
		public static bool operator ==(BoolTree a, bool b) {
			return a.Equals(b);
		}
		public static implicit operator bool(BoolTree b) {
			return b.ResultValue;
		}
		public static bool operator !=(BoolTree a, bool b) {
			return !a.Equals(b);
		}
		public static bool operator !(BoolTree a) {
			return !a.resultValue;
		}
		public void RemoveItem(string key) {
			BeginUpdate();
			try {
				if (list.ContainsKey(key)) {
					list[key].ResultValueChanged -= BoolTree_ResultValueChanged;
					list.Remove(key);
				}
				innerBoolList.RemoveItem(key);
			}
			finally {
				EndUpdate();
			}
		}
		public BoolTree SetItemValue(string key, bool value) {
			if (key == null) throw new ArgumentNullException("key");
			BeginUpdate();
			try {
				// A key holds either a plain value or a child tree: setting a bool detaches any
				// child tree under that key, and the tree overload removes the plain value.
				if (list.ContainsKey(key)) {
					list[key].ResultValueChanged -= BoolTree_ResultValueChanged;
					list.Remove(key);
				}
				innerBoolList.SetItemValue(key, value);
			}
			finally {
				EndUpdate();
			}
			return this;
		}
		private void BoolTree_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
			// An empty update pair recomputes the result and passes on the events.
			BeginUpdate();
			EndUpdate();
		}
		public BoolTree SetItemValue(string key, BoolTree value) {
			if (key == null) throw new ArgumentNullException("key");
			if ((object)value == null) throw new ArgumentNullException("value");
			BeginUpdate();
			try {
				innerBoolList.RemoveItem(key);
				if (list.ContainsKey(key))
					list[key].ResultValueChanged -= BoolTree_ResultValueChanged;
				list[key] = value;
				// Removing the handler first keeps it attached at most once, even when the same
				// tree sits under several keys.
				list[key].ResultValueChanged -= BoolTree_ResultValueChanged;
				list[key].ResultValueChanged += BoolTree_ResultValueChanged;
			}
			finally {
				EndUpdate();
			}
			return this;
		}
		public BoolTree SetItemValue(string key, BoolList value) {
			return SetItemValue(key, new BoolTree(value));
		}
		public int Count {
			get { return list.Count + innerBoolList.Count; }
		}
		public bool this[string key] {
			// A child tree wins over a plain value for the same key and converts to its result
			// through the implicit bool operator.
			get { return list.ContainsKey(key) ? list[key] : innerBoolList[key]; }
		}
		public bool ResultValue {
			get { return resultValue; }
		}
		private string ToString(string boolTreeName, string indent) {
			StringBuilder sb = new StringBuilder();
			// A lone plain value with no children prints as the single line "name : key : value";
			// otherwise a header with the operator and result is followed by child trees one tab
			// deeper and then the plain values.
			if (innerBoolList.Count == 1 && list.Count == 0) {
				foreach (string i in innerBoolList.GetKeys())
					sb.Append(indent).AppendFormat("{0} : {1} : {2}", boolTreeName, i, innerBoolList[i]).AppendLine();
			}
			else {
				sb.Append(indent).AppendFormat("{0} : {1} : {2}", boolTreeName, operatorType, ResultValue).AppendLine();
				foreach (string i in list.GetKeys())
					sb.Append(indent).Append(list[i].ToString(i, indent + "\t"));
				foreach (string i in innerBoolList.GetKeys())
					sb.Append(indent).AppendFormat("\t{0} : {1}", i, innerBoolList[i]).AppendLine();
			}
			return sb.ToString();
		}
		public override string ToString() {
			return ToString(string.Empty, string.Empty);
		}
	}
}
