/*
 * Shows a property's value in a display-only label whose Text is bound to the property; the label
 * is laid out top-left with no wrapping and no border.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Fentania.Editors.Win {
    public class LabelPropertyEditor : WinPropertyEditor {
        public LabelPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem info)
            : base(objectType, info) {
            ControlBindingProperty = "Text";
        }

        #region Overrides

        /// <summary>
        /// AutoSizeMode None keeps the label at the size the layout gives it, and with NoWrap, text
        /// longer than that width is cut off instead of wrapping or growing the control.
        /// </summary>
        protected override object CreateControlCore() {
            var control = new LabelControl();
            control.Appearance.Options.UseTextOptions = true;
            control.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            control.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            control.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            control.AutoSizeMode = LabelAutoSizeMode.None;
            control.BorderStyle = BorderStyles.NoBorder;
            return control;
        }

        #endregion

    }
}
