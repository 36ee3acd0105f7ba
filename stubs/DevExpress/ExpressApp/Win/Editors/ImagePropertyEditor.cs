// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Win.Editors {
    // An image member as a picture, zoomed to fit.
    public class ImagePropertyEditor : WinPropertyEditor {
        public ImagePropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        public new PictureBox Control {
            get { return (PictureBox)base.Control; }
        }
        protected override object CreateControlCore() {
            return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Height = 200 };
        }
        protected override void SetControlValue(object value) {
            Control.Image = value as Image;
        }
        protected override object GetControlValueCore() {
            return Control.Image;
        }
    }
}
