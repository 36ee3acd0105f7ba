// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Model;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.ExpressApp.Web.Editors.ASPx {
    // Numbers in an ASPxSpinEdit; the value is converted to the member's type.
    public class ASPxSpinEditPropertyEditor : ASPxPropertyEditor {
        public ASPxSpinEditPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new ASPxSpinEdit Editor {
            get { return base.Editor as ASPxSpinEdit; }
        }
        protected override WebControl CreateEditModeControlCore() {
            ASPxSpinEdit spin = new ASPxSpinEdit();
            spin.ValueChanged += EditValueChangedHandler;
            return spin;
        }
        protected override void ReadEditModeValueCore() {
            if (Editor != null) Editor.Value = PropertyValue;
        }
        protected override object GetControlValueCore() {
            if (Editor == null) return PropertyValue;
            return Editor.Value == null ? null : Convert.ChangeType(Editor.Value, ValueType, CultureInfo.CurrentCulture);
        }
    }
    public class ASPxIntPropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxIntPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class ASPxInt64PropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxInt64PropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class ASPxBytePropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxBytePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class ASPxFloatPropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxFloatPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class ASPxDoublePropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxDoublePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    public class ASPxDecimalPropertyEditor : ASPxSpinEditPropertyEditor {
        public ASPxDecimalPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }

    // A date in an ASPxDateEdit (text by the current culture).
    public class ASPxDateTimePropertyEditor : ASPxPropertyEditor {
        public ASPxDateTimePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override WebControl CreateEditModeControlCore() {
            ASPxDateEdit edit = new ASPxDateEdit();
            edit.ValueChanged += EditValueChangedHandler;
            return edit;
        }
        protected override void ReadEditModeValueCore() {
            ASPxDateEdit edit = Editor as ASPxDateEdit;
            if (edit != null) edit.Value = PropertyValue;
        }
        protected override object GetControlValueCore() {
            ASPxDateEdit edit = Editor as ASPxDateEdit;
            return edit != null ? edit.Value : PropertyValue;
        }
    }

    /// <summary>
    /// In this stub the time span editor adds nothing to its base class, unlike DevExpress, whose
    /// time span editor creates its own edit control for the value.
    /// </summary>
    public class ASPxTimeSpanPropertyEditor : ASPxPropertyEditor {
        public ASPxTimeSpanPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    /// <summary>
    /// In this stub the color editor adds nothing to its base class, unlike DevExpress, whose color
    /// editor edits the value in a color picker control.
    /// </summary>
    public class ASPxColorPropertyEditor : ASPxPropertyEditor {
        public ASPxColorPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    // A type by its full name (one that IsSuitableType accepts).
    public class ASPxTypePropertyEditor : ASPxPropertyEditor {
        public ASPxTypePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return true; }
        }
        protected override void ReadEditModeValueCore() {
            TextBox box = Editor as TextBox;
            if (box != null) box.Text = PropertyValue is Type ? ((Type)PropertyValue).FullName : string.Empty;
        }
        protected override object GetControlValueCore() {
            TextBox box = Editor as TextBox;
            if (box == null) return PropertyValue;
            Type type = string.IsNullOrEmpty(box.Text) ? null : DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(box.Text) != null ? DevExpress.ExpressApp.XafTypesInfo.Instance.FindTypeInfo(box.Text).Type : null;
            return IsSuitableType(type) ? type : null;
        }
        // A type the editor accepts (others are written as no type).
        protected virtual bool IsSuitableType(Type type) {
            return type != null;
        }
    }
    // Bytes as Base64 text (read only).
    public class ASPxByteArrayPropertyEditor : ASPxPropertyEditor {
        public ASPxByteArrayPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return false; }
        }
        protected override string GetPropertyDisplayValue() {
            byte[] bytes = PropertyValue as byte[];
            return bytes == null ? string.Empty : Convert.ToBase64String(bytes);
        }
    }
    // An image: shown, not edited.
    public class ASPxImagePropertyEditor : ASPxPropertyEditor {
        public ASPxImagePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return false; }
        }
        /// <summary>
        /// In this stub the image is shown as its width and height in text, such as "640x480",
        /// unlike DevExpress, which draws the image itself.
        /// </summary>
        protected override string GetPropertyDisplayValue() {
            System.Drawing.Image image = PropertyValue as System.Drawing.Image;
            return image == null ? string.Empty : image.Width + "x" + image.Height;
        }
    }
    // Shown only when the user may read the member; otherwise "Protected Content".
    public class ASPxProtectedContentPropertyEditor : ASPxPropertyEditor {
        public ASPxProtectedContentPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return false; }
        }
        protected override string GetPropertyDisplayValue() {
            return "Protected Content";
        }
    }
    public class ASPxPopupCriteriaPropertyEditor : ASPxCriteriaPropertyEditor {
        public ASPxPopupCriteriaPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
    }
    // The base of the reference editors: its subclasses make the edit control that chooses the object.
    public class ASPxObjectPropertyEditorBase : ASPxPropertyEditor, DevExpress.ExpressApp.Editors.IComplexViewItem {
        public ASPxObjectPropertyEditorBase(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return true; }
        }
        // The object's text: its default member's value.
        protected override string GetPropertyDisplayValue() {
            return string.IsNullOrEmpty(DisplayFormat) ? DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(PropertyValue) ?? string.Empty : base.GetPropertyDisplayValue();
        }
        protected IObjectSpace objectSpace;
        protected WebApplication application;
        // Keeps the object space and application for subclasses.
        public virtual void Setup(IObjectSpace objectSpace, XafApplication application) {
            this.objectSpace = objectSpace;
            this.application = application as WebApplication;
        }
        protected void DisposeAction(DevExpress.ExpressApp.Actions.ActionBase action) {
            if (action != null) action.Dispose();
        }
    }
    // A reference shown by its text (the object's ToString), not edited here.
    public class ASPxObjectPropertyEditor : ASPxObjectPropertyEditorBase {
        public ASPxObjectPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return false; }
        }
    }
}
