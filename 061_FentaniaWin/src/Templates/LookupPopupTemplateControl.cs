/*
 * Lays out a lookup popup with a search box docked at the top, the view site filling the rest, and
 * a buttons container that serves as the default action container. The search box stays hidden
 * until search is enabled. Each change to its text rewrites the list view's "Search" criterion.
 * SetStartSearchString shows the box and seeds its text, which triggers that filter.
 */
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Templates;
using ListView = DevExpress.ExpressApp.ListView;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;

namespace Fentania.Win.Templates {
    /// <summary>
    /// The template of a lookup shown in a popup frame: the lookup list view, with a search box over
    /// its objects' default property when search is enabled, above the dialog's buttons.
    /// </summary>
    public class LookupPopupTemplateControl : XtraUserControlTemplateBase, ILookupPopupFrameTemplate {
        /// <summary>
        /// Hidden until IsSearchEnabled or SetStartSearchString turns it on.
        /// </summary>
        private readonly TextBox _search = new TextBox { Dock = DockStyle.Top, Visible = false };
        private readonly ButtonsActionContainer _buttons = new ButtonsActionContainer("PopupActions");

        public LookupPopupTemplateControl() {
            ((Control)ViewSiteControl).Dock = DockStyle.Fill;
            Controls.Add(_search);
            Controls.Add(_buttons);
            actionContainersManager.ActionContainerComponents.Add(_buttons);
            actionContainersManager.DefaultContainer = _buttons;
            _search.TextChanged += Search_TextChanged;
        }
        private bool _isSearchEnabled;
        public bool IsSearchEnabled {
            get { return _isSearchEnabled; }
            set {
                _isSearchEnabled = value;
                _search.Visible = value;
            }
        }
        public void SetStartSearchString(string searchString) {
            IsSearchEnabled = true;
            // TextChanged fires only when the text actually changes, so seeding the text already
            // in the box applies no new filter.
            _search.Text = searchString;
        }
        private void Search_TextChanged(object sender, System.EventArgs e) {
            ListView listView = View as ListView;
            // The filter runs on the type's default member. It stops when the view is not a list
            // view, has no type info, or has no default member.
            IMemberInfo member = listView != null && listView.ObjectTypeInfo != null ? listView.ObjectTypeInfo.DefaultMember : null;
            if (member == null) return;
            // Using the fixed key "Search" replaces the previous search filter instead of adding
            // another one. Empty text removes it by setting null. Typing "ab" with default member
            // Name gives Contains([Name], 'ab').
            listView.CollectionSource.Criteria["Search"] = _search.Text.Length == 0 ? null
                : new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(member.Name), new OperandValue(_search.Text));
        }
    }
}
