/*
 * Shows a managed operation's status as a fixed image, loaded by name through the image loader, or
 * as a text label when that image cannot be found. One control is built lazily and returned for
 * both edit and view mode, and each read of the property value refreshes it through
 * UpdateControlValue. A null, Finalized or FinalizePending value leaves the control as it is. Any
 * other status puts its text into the label, or switches the image to the stop image.
 */
using System;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using System.Web.UI;
using System.Web.UI.WebControls;

using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace Fentania.ManagedOperations.Web.Editors.ASPx {
    public class ASPxManagedOperationStatusEditor : WebPropertyEditor {
        private WebControl control;
        /// <summary>
        /// Read only when the control is first built, so changing it afterwards has no effect on a
        /// control that already exists.
        /// </summary>
        public string MarqueeImageName = "ManagedOperationMarquee";
        public string MarqueeStopImageName = "ManagedOperationMarqueeStop";
        public ASPxManagedOperationStatusEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
            // Turns editing off under the ViewModeOnly key, so the editor only displays the
            // status.
            AllowEdit["ViewModeOnly"] = false;
        }
        private WebControl CreateControl() {
            // Reuses any existing control, so edit and view mode share one instance, while the
            // value is still refreshed on every call.
            if(control == null) {
                ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(MarqueeImageName);
                if(imageInfo.IsEmpty) {
                    control = new Label() { Text = String.Format("Image '{0}' not found", MarqueeImageName) };
                }
                else {
                    control = new System.Web.UI.WebControls.Image() {
                        ImageUrl = imageInfo.ImageUrl,
                        Width = Unit.Percentage(100),
                        Height = imageInfo.Height
                    };
                }
            }
            UpdateControlValue();
            return control;
        }
        protected override WebControl CreateEditModeControlCore() {
            return CreateControl();
        }
        protected override WebControl CreateViewModeControlCore() {
            return CreateControl();
        }
        protected override void ReadEditModeValueCore() {
            UpdateControlValue();
        }
        protected override void ReadViewModeValueCore() {
            UpdateControlValue();
        }
        private void UpdateControlValue() {
            if(PropertyValue == null) {
                return;
            }
            if((ManagedOperationStatus)PropertyValue == ManagedOperationStatus.Finalized) {
                return;
            }
            if((ManagedOperationStatus)PropertyValue == ManagedOperationStatus.FinalizePending) {
                return;
            }
            if(control is Label) {
                (control as Label).Text = PropertyValue.ToString();
            }
            if(control is System.Web.UI.WebControls.Image) {
                ImageInfo imageInfo = ImageLoader.Instance.GetImageInfo(MarqueeStopImageName);
                (control as System.Web.UI.WebControls.Image).ImageUrl = imageInfo.ImageUrl;
            }
        }

        protected override object GetControlValueCore() {
            return 0;
        }
    }
}
