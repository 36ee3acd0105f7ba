/*
 * Adds a clear button to the WinForms popup editor that displays the period filter action. When
 * the bar action factory customizes the control for PeriodFilterAction, a Delete button is
 * appended to the editor's repository item. Clicking that button resets the action value to
 * PeriodStruct.Empty. The button is visible only while the value is neither null nor empty. The
 * handlers on the static factory event and on the action are removed on disposal.
 */
using System;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fentania.Base;

namespace Fentania.Filters.Win {
    public class PeriodFilterControllerWin : PeriodFilterController {
        private RepositoryItemPopupContainerEdit _edit;
        private int _buttonIndex;

        public PeriodFilterControllerWin()
            : base() {
            // The factory event is static, so this subscription outlives the controller unless
            // Dispose removes it.
            BarActionItemsFactory.CustomizeActionControl += BarActionItemsFactory_CustomizeActionControl;
        }

        private void BarActionItemsFactory_CustomizeActionControl(object sender, CustomizeActionControlEventArgs e) {
            if (e.Action != PeriodFilterAction)
                return;
            BarEditItem barItem = e.ActionControl.Control as BarEditItem;
            if (barItem == null)
                return;
            _edit = barItem.Edit as RepositoryItemPopupContainerEdit;
            if (_edit == null)
                return;
            _buttonIndex = _edit.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            _edit.ButtonClick += edit_ButtonClick;
            // Removing the handler before adding it keeps a single ValueChanged subscription when
            // the action control is customized more than once.
            PeriodFilterAction.ValueChanged -= PeriodFilterAction_ValueChanged;
            PeriodFilterAction.ValueChanged += PeriodFilterAction_ValueChanged;
        }

        private void PeriodFilterAction_ValueChanged(object sender, EventArgs e) {
            _edit.Buttons[_buttonIndex].Visible = PeriodFilterAction.Value != null && !PeriodStruct.Empty.Equals(PeriodFilterAction.Value);
        }

        private void edit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Delete) {
                PeriodFilterAction.Value = PeriodStruct.Empty;
            }
        }

        protected override void Dispose(bool disposing) {
            BarActionItemsFactory.CustomizeActionControl -= BarActionItemsFactory_CustomizeActionControl;
            PeriodFilterAction.ValueChanged -= PeriodFilterAction_ValueChanged;
            base.Dispose(disposing);
        }
    }
}
