using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.XtraEditors;

namespace Fentania.Win.Templates {
    /// <summary>
    /// The template of a popup container action's popup: the dialog's view above its OK and Cancel
    /// buttons. Closing the window closes the popup it is shown in.
    /// </summary>
    public class PopupContainerTemplate : XtraUserControlTemplateBase, IWindowTemplate {
        private readonly ButtonsActionContainer _buttons = new ButtonsActionContainer("PopupActions");

        public PopupContainerTemplate() {
            ((Control)ViewSiteControl).Dock = DockStyle.Fill;
            Controls.Add(_buttons);
            actionContainersManager.ActionContainerComponents.Add(_buttons);
            MinimumSize = new Size(320, 240);
            Size = MinimumSize;
            // The popup is at least as large as its view's content needs (e.g. the period control).
            ViewChanged += (sender, e) => {
                Control view = ((Control)ViewSiteControl).Controls.Count > 0 ? ((Control)ViewSiteControl).Controls[0] : null;
                Size needed = view == null ? Size.Empty : (view.Controls.Count > 0 ? view.Controls[0] : view).GetPreferredSize(Size.Empty);
                MinimumSize = Size = new Size(System.Math.Max(320, needed.Width), System.Math.Max(240, needed.Height + _buttons.GetPreferredSize(Size.Empty).Height));
            };
        }
        public bool IsSizeable { get; set; }
        public void SetCaption(string caption) {
            Text = caption;
        }
        public void Close() {
            PopupContainerControl popup = Parent as PopupContainerControl;
            if (popup != null && popup.OwnerEdit != null) {
                popup.OwnerEdit.ClosePopup();
            }
        }
    }
}
