/*
 * Shows a nested view for a property inside a group that can be collapsed and expanded from the
 * browser. The value is read only while the group is shown. The nested frame is created by the
 * editor's own InitializeFrame. It uses the model's frame template context, or
 * "DefaultGroupPropertyEditorTemplate" when there is none. It writes the frame into the base
 * class's private field by reflection and then invokes the base class's non-public
 * InitializeFrame. After the control loads, the editor registers itself as a callback handler
 * under the control's client id and wires the switcher's onclick. Each callback sets IsShown,
 * reads the value and refreshes the switcher script.
 */
using System;
using System.Reflection;
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.Persistent.Base;
using Fentania.Editors.Model;
namespace Fentania.Editors.Web {
    public class ASPxGroupPropertyEditor : DetailPropertyEditor, IComplexViewItem, IFrameContainer, IXafCallbackHandler {
        public ASPxGroupPropertyEditor(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
        }
        public bool IsShown { get; private set; }
        private XafApplication _application;
        private IObjectSpace _objectSpace;
        /// <summary>
        /// Keeps the object space and application for the lazy frame creation in InitializeFrame.
        /// </summary>
        void IComplexViewItem.Setup(IObjectSpace objectSpace, XafApplication application) {
            _objectSpace = objectSpace;
            _application = application;
            base.Setup(objectSpace, application);
        }
        void IFrameContainer.InitializeFrame() { InitializeFrame(); }
        private void InitializeFrame() {
            // Runs at most once per editor. It does nothing before Setup has supplied an object
            // space, or once a frame exists.
            if (_objectSpace != null && Frame == null) {
                IModelFrameTemplateContextViewItem frameTemplateContextViewItem = Model.FrameTemplateContextViewItem();
                if (frameTemplateContextViewItem != null && !string.IsNullOrEmpty(frameTemplateContextViewItem.FrameTemplateContext)) {
                    var frame = _application.CreateNestedFrame(this, frameTemplateContextViewItem.FrameTemplateContext);
                    // The private "frame" field is set so that the base class's Frame property and
                    // its own initialization see this frame. If the field isn't found, the
                    // assignment is skipped.
                    var fieldInfo = typeof(DetailPropertyEditor).GetField("frame", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fieldInfo != null) fieldInfo.SetValue(this, frame);
                } else {
                    var frame = _application.CreateNestedFrame(this, "DefaultGroupPropertyEditorTemplate");
                    var fieldInfo =
                        typeof(DetailPropertyEditor).GetField("frame", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (fieldInfo != null) fieldInfo.SetValue(this, frame);
                }
                // Unlike the field lookup, a missing method is treated as an error and throws.
                var methodInfo = typeof(DetailPropertyEditor).GetMethod("InitializeFrame", BindingFlags.Instance | BindingFlags.NonPublic);
                if (methodInfo == null) {
                    throw new InvalidOperationException("DetailPropertyEditor.InitializeFrame() method not found.");
                }
                methodInfo.Invoke(this, null);
                
            }
        }
        protected override object CreateControlCore() {
            // The frame must exist before the base class builds its control. The controller is
            // notified only after that control exists.
            InitializeFrame();
            object theControl = base.CreateControlCore();
            var controller = Frame.GetController<ASPxGroupPropertyEditorController>();
            if (controller != null) {
                controller.AfterSetViewItem();
            }
            var groupTemplate = theControl as IGroupPropertyEditorTemplate;
            if (groupTemplate != null) {
                // Only controls that implement IGroupPropertyEditorTemplate get a caption and the
                // callback wiring.
                groupTemplate.SetCaption(Model.Caption);
                ((Control)groupTemplate).Load += ASPxGroupPropertyEditor_Load;
            }
            return theControl;
        }
        private void ASPxGroupPropertyEditor_Load(object sender, EventArgs e) {
            var control = (Control)sender;
            // Unsubscribes first, so the registration runs once per control even if Load is raised
            // again.
            control.Load -= ASPxGroupPropertyEditor_Load;
            var callbackManagerHolder = control.Page as ICallbackManagerHolder;
            if (callbackManagerHolder != null) {
                callbackManagerHolder.CallbackManager.RegisterHandler(control.ClientID, this);
            }
            UpdateShowScript();
        }
        /// <summary>
        /// IsShown starts false, so a collapsed group doesn't load its nested value until it is
        /// first shown.
        /// </summary>
        protected override void ReadValueCore() {
            if (IsShown) base.ReadValueCore();
        }
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            // The template is cleared only when the frame has no view.
            if (Frame != null && Frame.View == null) Frame.SetTemplate(null);
            base.BreakLinksToControl(unwireEventsOnly);
        }
        /// <summary>
        /// The script is rebuilt only when the state actually changes.
        /// </summary>
        public void SetIsShow(bool value) {
            if (IsShown != value) {
                IsShown = value;
                UpdateShowScript();
            }
        }
        #region IXafCallbackHandler Members
        public void ProcessAction(string parameter) {
            bool result;
            // Parameters that don't parse as a bool are ignored, and the state stays as it was.
            if (bool.TryParse(parameter, out result)) {
                IsShown = result;
                ReadValueCore();
                UpdateShowScript();
            }
        }
        #endregion
        private void UpdateShowScript() {
            var control = Control as Control;
            // Returns quietly when there is no control yet, when the page has no callback manager,
            // or when the control isn't a group template.
            if (control == null) return;
            var callbackManagerHolder = control.Page as ICallbackManagerHolder;
            if (callbackManagerHolder == null) return;
            var editor = Control as IGroupPropertyEditorTemplate;
            if (editor == null) return;
            // The callback sends the opposite of the current state, so each click toggles it. For
            // example, with IsShown false it sends 'True', which ProcessAction parses back to
            // true.
            var script = callbackManagerHolder.CallbackManager.GetScript(control.ClientID, string.Format("'{0}'", IsShown ? false : true));
            editor.Switcher.Attributes["onclick"] = script;
            editor.SetShow(IsShown);
        }
    }
}
