namespace Fentania.Editors.Web {
    using DevExpress.ExpressApp.Templates;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Web.Templates;
    using DevExpress.ExpressApp.Web.Layout;
    using System.Web.UI.WebControls;

    [ParentControlCssClass("NestedFrameControl")]
    public partial class DefaultGroupPropertyEditorTemplate : NestedFrameControlBase, IGroupPropertyEditorTemplate {
        private string _caption;

        /// <summary>
        /// Kept so the shown state can be re-applied; SetShow is the only place it changes.
        /// </summary>
        private bool _isShown;

        /// <summary>
        /// Null means this frame has no default action container; actions go to the holders
        /// declared in the markup.
        /// </summary>
        public override IActionContainer DefaultContainer {
            get { return null; }
        }

        protected override ContextActionsMenu CreateContextMenu() {
            return new ContextActionsMenu(this);
        }

        public void SetCaption(string caption) {
            _caption = caption;
        }

        public void SetShow(bool show) {
            _isShown = show;
            UpdateIsShown(_isShown);
        }

        /// <summary>
        /// Hides the nested view panel and swaps the switcher icon: the "hide" image while shown,
        /// the "show" image while collapsed.
        /// </summary>
        private void UpdateIsShown(bool isShown) {
            viewSitePanel.Visible = isShown;
            hideShowImage.ImageUrl = isShown ? ImageLoader.Instance.GetImageInfo("GroupEditor_Hide").ImageUrl : ImageLoader.Instance.GetImageInfo("GroupEditor_Show").ImageUrl;
        }

        public Panel ContentPanel {
            get { return viewSitePanel; }
        }

        public WebControl Switcher
        {
            get { return hideShowImage; }
        }
    }
}
