/*
 * A property editor that shows a property in SourceCodeEdit, binds through its Value property and
 * sizes it from the model's RowCount. Read-only state follows AllowEdit when the control is
 * created and on each change. Text edits are reported only when the control is modified, has a
 * data binding and no value read is in progress.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;

namespace Fentania.Editors.Win {
  public class SourceCodeEditor : WinPropertyEditor {
    public SourceCodeEditor(Type objectType, IModelMemberViewItem info)
      : base(objectType, info) {
      ControlBindingProperty = "Value";
    }
    protected override object CreateControlCore() {
      return new SourceCodeEdit(((IModelCommonMemberViewItem) Model).RowCount);
    }
    public new SourceCodeEdit Control {
      get { return (SourceCodeEdit)base.Control; }
    }
    protected override void OnControlCreated() {
      base.OnControlCreated();
      Control.ReadOnly = !AllowEdit;
      Control.ValueChanged +=new EventHandler(Control_ValueChanged);
    }

    private void Control_ValueChanged(object sender, EventArgs e) {
      if (!inReadValue && Control.IsModified && (Control.DataBindings.Count > 0)) {
              OnControlValueChanged();
      }
    }

   
    protected override void OnAllowEditChanged() {
      base.OnAllowEditChanged();
      Control.ReadOnly = !AllowEdit;
    }
  }
}
