/*
 * Float editor that applies the spin-edit model settings to its spin repository item and can block
 * spinning. SetupRepositoryItem runs the base setup first, then WinSpinHelper.ControlSetup, keeps
 * its verdict in _spinUse and hooks Spin. BreakLinksToControl removes that hook before the base
 * cleanup runs.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Fentania.Editors.Model;
using Fentania.Editors.NumericEditors;

namespace Fentania.Editors.Win.NumericPropertyEditors {
    public class FentaniaFloatPropertyEditor : FloatPropertyEditor {
        private readonly IModelMemberSpinEdit _model;
        private bool _spinUse;

        public FentaniaFloatPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
            // Null when the view item model has no spin-edit settings; the helper then leaves the
            // item unchanged and allows spinning.
            _model = model as IModelMemberSpinEdit; 
        }

        protected override void SetupRepositoryItem(RepositoryItem item) {
            base.SetupRepositoryItem(item);
            var control = item as RepositoryItemSpinEdit;                

            if (control == null) return;            
            
            _spinUse = WinSpinHelper.ControlSetup(control, _model, NumericEditorsEnum.FloatPropertyEditor);
            control.Spin += spin_Spin;
        }
        private void spin_Spin(object sender, SpinEventArgs e) {
            // Marking the event handled while spinning is off skips the default spin step, so the
            // value stays as it is.
            e.Handled = !_spinUse;
        }

        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if (Control != null) {
                Control.Spin -= spin_Spin;
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
    }
}
