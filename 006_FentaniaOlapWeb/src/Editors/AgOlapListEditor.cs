/*
 * Builds an AgOlapListControl whose Silverlight host gets a comma-separated key=value string
 * naming the OLAP service URL, connection, cube, dimension, hierarchy, subcube and multi-select
 * flag, all read from the OlapCollectionSource stored by Setup. Setup must therefore run before
 * CreateControlsCore. When the control loads, the editor registers itself as a callback handler
 * and emits client script that writes a chosen value into the control's hidden field and toggles
 * the DialogOK menu item. A "selectItem" callback raises the selection events, and both the
 * selected and the focused object come from the control's CurrentObject.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using System.Web.UI;
using Fentania.Olap.Web.Controls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Templates;
using Fentania.Editors.Web.Model;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using Fentania.Olap.Model;
using DevExpress.ExpressApp.Web;


namespace Fentania.Olap.Web.Editors
{
    public class AgOlapListEditor<TObject> : ListEditor, IComplexListEditor, IXafCallbackHandler where TObject:class
    {
        public AgOlapListEditor(IModelListView info)
            : base(info)
        {
            // Formatted into the init parameters through ToString, so the default yields
            // "multiSelect=True".
            MultiSelect = true;
        }
        protected override object CreateControlsCore()
        {
            AgOlapListControl<TObject> control = new AgOlapListControl<TObject>();

            control.CubeLabel.Text = OlapCollectionSource.CubeName;
            control.DimensionLabel.Text = OlapCollectionSource.DimensionName;
            control.HierarchyLabel.Text = OlapCollectionSource.HierarchyName;
            control.SubcubeLabel.Text = OlapCollectionSource.SubCubeName;
            // Each value is URL-escaped so a comma or equals sign in a name cannot split the
            // key=value list; an empty name gives an empty value such as "cubeName=", and a
            // missing connection or connection name gives "connection=".
            control.Silverlight.InitParameters =
                string.Format("dataSource={0},connection={1},cubeName={2},dimensionName={3},hierarchyName={4},subCubeName={5},multiSelect={6}",
                    Uri.EscapeDataString(OlapWebHelper.GetOlapServiceUrl().ToString()),
                    Uri.EscapeDataString(OlapCollectionSource.OlapConnection == null ? "" : OlapCollectionSource.OlapConnection.ConnectionName ?? ""), 
                    string.IsNullOrEmpty(OlapCollectionSource.CubeName) ? string.Empty :Uri.EscapeDataString(OlapCollectionSource.CubeName),
                    string.IsNullOrEmpty(OlapCollectionSource.DimensionName) ? string.Empty : Uri.EscapeDataString(OlapCollectionSource.DimensionName),
                    string.IsNullOrEmpty(OlapCollectionSource.HierarchyName) ? string.Empty : Uri.EscapeDataString(OlapCollectionSource.HierarchyName),
                    string.IsNullOrEmpty(OlapCollectionSource.SubCubeName) ? string.Empty : Uri.EscapeDataString(OlapCollectionSource.SubCubeName),
                    MultiSelect
                );

            // A positive model size becomes pixels, otherwise 100%: EditorWidth 400 gives 400px,
            // and 0 gives 100%.
            control.Silverlight.Width = ((IModelListViewWebLayout)Model).EditorWidth > 0 ? Unit.Pixel(((IModelListViewWebLayout)Model).EditorWidth) : Unit.Percentage(100);
            control.Silverlight.Height = ((IModelListViewWebLayout)Model).EditorHeight > 0 ? Unit.Pixel(((IModelListViewWebLayout)Model).EditorHeight) : Unit.Percentage(100);

            control.ObjectType = ObjectType;
            AgOlapListControl<TObject> resultControl = control;
            // Script and handler registration wait for Load, when the control sits on a page and
            // has its client IDs.
            resultControl.Load += new EventHandler(control_Load);

            return resultControl;

        }
        void control_Load(object sender, EventArgs e)
        {
                // Registers under Control.ClientID, the same key GetCallbackManagerGetScript uses,
                // so the generated client call reaches ProcessAction.
                RegisterHandler();
                SetFocusedObjectScript();
                SetEnabledDialogOK();
        }
        private void RegisterHandler()
        {
            // Without a control or a page that holds a callback manager, nothing is registered and
            // callbacks never reach this editor.
            if (Control == null)
                return;
            ICallbackManagerHolder callbackManagerHolder = (Control.Page as ICallbackManagerHolder);
            if (callbackManagerHolder == null)
                return;
            callbackManagerHolder.CallbackManager.RegisterHandler(Control.ClientID, this);
        }

        private string GetCallbackManagerGetScript()
        {
            ICallbackManagerHolder callbackManagerHolder = (Control.Page as ICallbackManagerHolder);
            if (callbackManagerHolder == null)
                return null;
            // Returns a client call that sends 'selectItem' to this editor; a null result is
            // formatted as empty text, leaving itemClick with an empty body.
            return callbackManagerHolder.CallbackManager.GetScript(Control.ClientID, string.Format("'{0}'", "selectItem"));
        }
        private void SetEnabledDialogOK()
        {
            WebWindow.CurrentRequestWindow.RegisterClientScript("SetEnabledDialogOKScriptBlock", @"
function setEnabledDialogOK(enabled)
{
	var dxo = window['actionContainerHolder_Menu'];
	if (dxo != null) dxo.GetItemByName('DialogOK').SetEnabled(enabled);
}", true);
            // DialogOK starts disabled at startup, and only the enabled flag passed to the
            // selection function turns it back on.
            WebWindow.CurrentRequestWindow.RegisterStartupScript("DisableDialogOKScriptBlock", "setEnabledDialogOK(false);", true);
        }
        private void SetFocusedObjectScript()
        {
            // Braces are doubled for string.Format. The hidden field's id comes from its UniqueID
            // with "$" replaced by "_", so "a$b" becomes "a_b".
            var script = string.Format(@"function itemClick(targetID, argument)
{{
	{2}
}}
function {0}_OlapItemSelected(value, enabled)
{{
	document.getElementById('{1}').value=value;
	setEnabledDialogOK(enabled);
}}", Control.UniqueID, Control.Hidden.UniqueID.Replace("$", "_"), GetCallbackManagerGetScript());
            WebWindow.CurrentRequestWindow.RegisterClientScript("SetFocusedObjectScriptBlock", script, true);
        }
        public object MultiSelect { get; set; }

        /// <summary>
        /// Nothing is bound here, because the control receives its data location through the init
        /// parameters instead.
        /// </summary>
        protected override void AssignDataSourceToControl(object dataSource)
        {

        }
        public override void Refresh()
        {
        }
        public new AgOlapListControl<TObject> Control
        {
            get { return (AgOlapListControl<TObject>)base.Control; }
        }
        public override System.Collections.IList GetSelectedObjects()
        {
            // Always returns a one-item list, which holds null when there is no control.
            return new List<object>() {Control == null ? null : Control.CurrentObject};
        }
        public override string[] RequiredProperties
        {
            get { return new string[] { }; }
        }

        public override SelectionType SelectionType
        {
            get { return SelectionType.TemporarySelection; }
        }
        public override IContextMenuTemplate ContextMenuTemplate
        {
            get { return null; }
        }
        public override object FocusedObject
        {
            get { return Control == null ? null : Control.CurrentObject; }
            // Assigned values are ignored, so focus always follows the control's CurrentObject.
            set { }
        }
        public OlapCollectionSource OlapCollectionSource
        { get; private set; }
        public void Setup(CollectionSourceBase collectionSource, XafApplication application)
        {
            // Any other source type leaves the property null.
            OlapCollectionSource = collectionSource as OlapCollectionSource;
        }

        public void ProcessAction(string parameter)
        {
            // Only "selectItem" matches the argument built by GetCallbackManagerGetScript, and
            // other parameters are ignored. SelectionChanged is raised before the selected item is
            // processed.
            if (parameter == "selectItem")
            {
                OnSelectionChanged();
                OnProcessSelectedItem();
            }
        }
    }
}
