/*
 * Checked combo box repository item that renders flag-style values as comma-separated item
 * descriptions. The static constructor registers the editor under CheckComboBoxEdit.
 * GetDisplayText matches the value's parts to items, substitutes the caption of the enum's first
 * value when the value equals it, and falls back to CurrentNullText when nothing matched. It then
 * routes the text through RaiseCustomDisplayText except in edit format. The enum descriptor in
 * _descriptor is built lazily and shared by these methods.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace Fentania.Editors.Win {

    [UserRepositoryItem("RegisterCheckComboBoxEdit")]
    public class RepositoryItemCheckComboBoxEdit : RepositoryItemCheckedComboBoxEdit, IDisplayTextEvaluatorOwner {
        public const string CheckComboBoxEditName = "CheckComboBoxEdit";

        /// <summary>
        /// Built from the first non-empty edit value's type, or else from the first item's value
        /// type; CurrentNullText rebuilds it on every non-empty value.
        /// </summary>
        private EnumDescriptor _descriptor;

        static RepositoryItemCheckComboBoxEdit() {
            RegisterCheckComboBoxEdit();
        }

        public override string EditorTypeName { get { return CheckComboBoxEditName; } }

        public static void RegisterCheckComboBoxEdit() {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CheckComboBoxEditName, typeof(CheckComboBoxEdit), typeof(RepositoryItemCheckComboBoxEdit), typeof(DevExpress.XtraEditors.ViewInfo.PopupContainerEditViewInfo), new ButtonEditPainter(), true));
        }

        public override string GetDisplayText(FormatInfo format, object editValue) {            
            string result = string.Format("{0}", editValue);
            result = GetDisplayText(editValue, true);

            if (editValue != null && !string.IsNullOrEmpty(String.Format("{0}", editValue))) {
                if ((_descriptor == null) && (!string.IsNullOrEmpty(String.Format("{0}", editValue))))
                    _descriptor = new EnumDescriptor(editValue.GetType());
                if ((_descriptor == null) && (Items.Count > 0))
                    _descriptor = new EnumDescriptor(Items[0].Value.GetType());
                // Covers a zero member such as None, which the bitwise matching in
                // GetDisplayText(object, bool) skips because it never includes zero values.
                if ((_descriptor != null) && object.Equals(editValue, _descriptor.Values.GetValue(0)))
                    result = _descriptor.GetCaption(0);
            }
            // Null here means no item description matched the value.
            if (result == null)
                result = CurrentNullText(editValue);
            CustomDisplayTextEventArgs eventArgs = new CustomDisplayTextEventArgs(editValue, result);
            // Subscribers to custom display text see only display-format text, not the edit-format
            // text.
            if (format != EditFormat) 
                RaiseCustomDisplayText(eventArgs);
            return eventArgs.DisplayText;
        }

        protected string CurrentNullText(object editValue) {
            if (!string.IsNullOrEmpty(String.Format("{0}", editValue)))
                _descriptor = new EnumDescriptor(editValue.GetType());
            if (Items.Count > 0) {
                if (_descriptor == null) 
                    _descriptor = new EnumDescriptor(Items[0].Value.GetType());
                // A nonzero first enum value means there is no zero member, so the caption for
                // null is returned; otherwise the caption for 0 is.
                if ((int)_descriptor.Values.GetValue(0) != 0)
                    return _descriptor.GetCaption(null);
            }
            if (_descriptor == null)
                return null;
            return _descriptor.GetCaption(0);
        }

        protected override void RaiseCustomDisplayText(CustomDisplayTextEventArgs e) {
            // A null value shows NullText, or the null edit text when NullText is empty, before
            // subscribers can change it.
            if (IsNullValue(e.Value)) {
                e.DisplayText = !string.IsNullOrEmpty(NullText) ? NullText : GetNullEditText();
            }
            base.RaiseCustomDisplayText(e);
        }

        /// <summary>
        /// Only a null reference counts as null here.
        /// </summary>
        protected override bool IsNullValue(object editValue) {
            return editValue == null;
        }

        /// <summary>
        /// Example with items Read=1, Write=2, ReadWrite=3 and value "Read, Write": the parts
        /// become Read and Write; scanning from the last item, ReadWrite is not listed and res is
        /// 0, so it is skipped; Write sets res to 2; Read sets res to 3. Descriptions are
        /// prepended, so the result keeps item order, "Read, Write". Returns null when nothing
        /// matches.
        /// </summary>
        private string GetDisplayText(object editValue, bool bound) {
            string val = string.Format("{0}", editValue);

            string[] valList = val.Split(SeparatorChar);
            for (int i = 0; i < valList.Length; i++) {
                // TrimStart with null strips leading whitespace, so the space after each separator
                // is removed.
                string curval = valList[i].TrimStart(null);
                valList[i] = string.Format("{0}", GetDisplayTextByValue(curval));

            }

            string result = null;
            int res = 0;
            for (int i = Items.Count - 1; 0 <= i; i--) {
                object s = Items[i].Description;
                // An item is taken if its description was listed, or if all its nonzero bits are
                // already collected from items after it.
                if (valList.Contains(s.ToString()) || (res & (int)Items[i].Value) == (int)Items[i].Value && (int)Items[i].Value != 0) {
                    res = res | (int)Items[i].Value;                    
                    result = result == null ? Items[i].Description : Items[i].Description + ", " + result;
                }                
            }
            return result;
        }

        /// <summary>
        /// Maps a value's text to its item's description; unknown text, including text that is
        /// already a description, is returned unchanged.
        /// </summary>
        private string GetDisplayTextByValue(string val) {
            for (int i = 0; i < Items.Count; i++) {
                if (val.Equals(string.Format("{0}", Items[i].Value))) {
                    return string.Format("{0}", Items[i].Description);
                }
            }
            return val;
        }
    }
}
