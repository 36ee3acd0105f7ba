// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    // What a lookup editor needs: the application, the object space, the objects' type and their
    // display text (the default member of the object's own type, as in the grid); CreateListView
    // makes the list view of those objects (those the member's DataSourceProperty and DataSourceCriteria
    // give on the editing object, where it has them).
    public class LookupEditorHelper {
        public LookupEditorHelper(XafApplication application, IObjectSpace objectSpace, ITypeInfo lookupObjectTypeInfo, IModelMemberViewItem model) {
            Application = application;
            ObjectSpace = objectSpace;
            LookupObjectTypeInfo = lookupObjectTypeInfo;
            Model = model;
        }
        public XafApplication Application { get; private set; }
        public IObjectSpace ObjectSpace { get; private set; }
        public ITypeInfo LookupObjectTypeInfo { get; private set; }
        public Type LookupObjectType {
            get { return LookupObjectTypeInfo.Type; }
        }
        public IModelMemberViewItem Model { get; private set; }
        public ListView CreateListView(object editingObject) {
            string id = Application.FindLookupListViewId(LookupObjectType);
            return Application.CreateListView(id, DevExpress.ExpressApp.Editors.LookupEditorHelper.CreateCollectionSource(Application, ObjectSpace, LookupObjectType, id, Model, editingObject), false);
        }
        public IList GetObjects(object editingObject) {
            return DevExpress.ExpressApp.Editors.LookupEditorHelper.CreateCollectionSource(null, ObjectSpace, LookupObjectType, null, Model, editingObject).List;
        }
        public string GetDisplayText(object obj) {
            return DevExpress.ExpressApp.Utils.CaptionHelper.GetDisplayText(obj) ?? string.Empty;
        }
    }

    public class RepositoryItemLookupEdit : RepositoryItemButtonEdit, ILookupEditRepositoryItem {
        public override string EditorTypeName {
            get { return "LookupEdit"; }
        }
        public LookupEditorHelper Helper { get; private set; }
        public void Init(LookupEditorHelper helper) {
            Helper = helper;
        }
    }

    // A reference chosen from the objects of the lookup type: the text shows the chosen object,
    // the drop-down button lists the objects (and an empty entry).
    public class LookupEdit : ButtonEdit {
        static LookupEdit() {
            DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors.Add(new DevExpress.XtraEditors.Registrator.EditorClassInfo("LookupEdit", typeof(LookupEdit), typeof(RepositoryItemLookupEdit), null, null, true, DevExpress.XtraEditors.Registrator.EditImageIndexes.LookUpEdit));
        }
        public LookupEdit() {
            TextBox.ReadOnly = true;
        }
        public override string EditorTypeName {
            get { return "LookupEdit"; }
        }
        public new RepositoryItemLookupEdit Properties {
            get { return (RepositoryItemLookupEdit)base.Properties; }
        }
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemLookupEdit();
        }
        protected override void OnPropertiesChanged() {
            if (!Properties.Buttons.Any(b => b.Kind == ButtonPredefines.Combo)) Properties.Buttons.Insert(0, new EditorButton(ButtonPredefines.Combo));
            base.OnPropertiesChanged();
            TextBox.ReadOnly = true;
            Properties.ButtonClick += (s, e) => { if (e.Button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly) ShowPopup(); };
        }
        // The object whose property this editor edits.
        public object FindEditingObject() {
            return EditingObject;
        }
        public object EditingObject { get; set; }
        public void ShowPopup() {
            if (Properties.Helper == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add(string.Empty, null, delegate { EditValue = null; });
            foreach (object obj in Properties.Helper.GetObjects(EditingObject)) {
                object o = obj;
                menu.Items.Add(Properties.Helper.GetDisplayText(o), null, delegate { EditValue = o; });
            }
            menu.Show(this, 0, Height);
        }
        // The same object set again (a pick, a value read again) shows its display text as it now is.
        public override object EditValue {
            get { return base.EditValue; }
            set { base.EditValue = value; TextBox.Text = FormatValue(EditValue); }
        }
        protected override string FormatValue(object value) {
            return Properties.Helper != null ? Properties.Helper.GetDisplayText(value) : base.FormatValue(value);
        }
        protected override object ParseText(string text) {
            return EditValue;
        }
    }
}
namespace DevExpress.ExpressApp.Win.Editors {
    // A text editor for string properties.
    public class StringEdit : DevExpress.XtraEditors.TextEdit {
        public override string EditorTypeName {
            get { return "StringEdit"; }
        }
    }
}
