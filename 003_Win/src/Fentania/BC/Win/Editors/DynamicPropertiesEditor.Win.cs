/*
 * Shows a dynamic-properties object in a vertical grid and bolds each row whose value the user has
 * changed. Row names edited through CellValueChanged are collected in a dictionary.
 * RecordCellStyle then switches each row's font between bold and regular according to that
 * dictionary. When the editor looks up its detail view, it takes the view model from the dynamic
 * object itself and clears the collected rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using Fentania.BC.DynamicProperties;
using Fentania.Editors.Win;

namespace Fentania.BC.Win.Editors {
    public class DynamicPropertiesEditor : VerticalGridPropertyEditor {
        /// <summary>
        /// Maps row name to row for every row edited since the last detail-view lookup; only the
        /// keys are read.
        /// </summary>
        private readonly Dictionary<string, BaseRow> _flags = new Dictionary<string, BaseRow>();
        public DynamicPropertiesEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
            CustomFindDetailView += DynamicPropertiesEditor_CustomFindDetailView;
        }
        protected override object CreateControlCore() {
            var vGridControl = base.CreateControlCore() as VGridControl;
            if(vGridControl != null) {
                vGridControl.RecordCellStyle += control_RecordCellStyle;
                vGridControl.CellValueChanged += control_CellValueChanged;
            }
            return vGridControl;
        }
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            if(Grid != null) {
                Grid.RecordCellStyle -= control_RecordCellStyle;
                Grid.CellValueChanged -= control_CellValueChanged;
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
        /// <summary>
        /// A row edited twice is recorded once, because ContainsKey guards the Add.
        /// </summary>
        void control_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if(!_flags.ContainsKey(e.Row.Name)) {
                _flags.Add(e.Row.Name, e.Row);
            }
        }
        /// <summary>
        /// A new Font is created only when the row's boldness differs from its edited state, so
        /// unchanged rows keep their Font object.
        /// </summary>
        void control_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e) {
            if(_flags.ContainsKey(e.Row.Name)) {
                if(!e.Row.Appearance.Font.Bold) {
                    e.Row.Appearance.Font = new Font(e.Row.Appearance.Font, FontStyle.Bold);
                }
            } else if(e.Row.Appearance.Font.Bold) {
                e.Row.Appearance.Font = new Font(e.Row.Appearance.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// For DynamicPropertiesObject values, the object supplies its own type and builds its
        /// detail view in a temporary object space. Only the view's Model is kept before that space
        /// is disposed. Clearing the flags unbolds every row for the newly shown object.
        /// </summary>
        private void DynamicPropertiesEditor_CustomFindDetailView(object sender, CustomFindDetailViewEventArgs e) {
            var dynamicPropertiesObject = e.CurrentObject as DynamicPropertiesObject;
            if(dynamicPropertiesObject == null) {
                return;
            }
            using(var objectSpace = Application.CreateObjectSpace()) {
                e.ObjectType = dynamicPropertiesObject.GetType();
                e.ModelDetailView = dynamicPropertiesObject.CreateDetailView(objectSpace, Application, false).Model;
            }
            e.Handled = true;
            _flags.Clear();
        }
    }
}
