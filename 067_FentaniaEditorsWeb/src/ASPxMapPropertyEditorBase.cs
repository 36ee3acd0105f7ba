/*
 * Serves as the abstract base for web property editors that show a map beside an optional nested
 * detail view of the property value. When the edit-mode control is created, it builds a nested
 * frame and a detail view. The view is the member's configured detail view, or the default detail
 * view for the member's type. It then lays out a one-row table with the derived class's map
 * control on the left and the frame template on the right. The property value is pushed into the
 * detail view's CurrentObject and read back as the control value. Value changes in nested property
 * editors are re-raised as this editor's ControlValueChanged. Setup must run before control
 * creation, because the frame is built only once an object space is set.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Editors;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Utils;
using DevExpress.Utils;
using Fentania.Editors.Web.Model;
using DevExpress.ExpressApp.Xpo;
using Fentania.Base;
using Fentania.Editors;
using DevExpress.Persistent.Base;
namespace Fentania.Editors.Web {	
    public abstract class ASPxMapPropertyEditorBase : WebPropertyEditor,
        IComplexViewItem {
        /// <summary>
        /// Owned by this editor and disposed in Dispose.
        /// </summary>
        private DevExpress.ExpressApp.NestedFrame frame;
        protected IObjectSpace ObjectSpace { get; private set; }
        protected WebApplication Application { get; private set; }
        protected DetailView DetailView {
            // The frame's view is only ever set through SetDetailView, so it is a DetailView or
            // null.
            get { return frame != null ? (DetailView)frame.View : null; }
        }        
        protected ASPxMapPropertyEditorBase(Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
        }
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            // The template and the view's control links are released only when a view exists.
            if (frame != null && frame.View != null) {
                frame.SetTemplate(null);
                frame.View.BreakLinksToControls();
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }
        protected override void Dispose(bool disposing) {
            // The finally block makes sure the base Dispose runs even if disposing the frame
            // throws.
            try {
                if (disposing) {
                    Application = null;
                    ObjectSpace = null;
                    if (frame != null) {
                        frame.Dispose();
                        frame = null;
                    }
                }
            } finally {
                base.Dispose(disposing);
            }
        }        
        protected override object GetControlValueCore() {
            return DetailView != null ? DetailView.CurrentObject : null;
        }
        protected override void ReadEditModeValueCore() {
            if (DetailView != null) {
                DetailView.CurrentObject = PropertyValue;
            }
        }
        protected override void OnAllowEditChanged() {
            base.OnAllowEditChanged();
            if (DetailView != null) {
                // Keying by the editor's type name lets this editor change the view's AllowEdit
                // without overwriting other keys in it.
                DetailView.AllowEdit.SetItemValue(GetType().FullName, (bool)AllowEdit);
            }
        }
        protected override System.Web.UI.WebControls.WebControl CreateEditModeControlCore() {
            // The frame is used right after this call, so Setup must already have supplied an
            // object space.
            InitializeFrame();
            frame.CreateTemplate();
            IFrameTemplate template = frame.Template;
            // The nested template's actions toolbar is hidden.
            var supportActionsToolbarVisibility = template as ISupportActionsToolbarVisibility;
            if (supportActionsToolbarVisibility != null) {
                supportActionsToolbarVisibility.SetVisible(false);
            }

            var mapControl = CreateMapControl();
            mapControl.Style.Add("position", "relative");
            // Static client id mode makes the rendered id equal to the ID chosen by the derived
            // class, so client scripts can find the map element.
            mapControl.ClientIDMode = System.Web.UI.ClientIDMode.Static;


            var controlResult = RenderHelper.CreateTable();
            // Only positive sizes are applied. A size of 0 or less leaves the table at its default
            // size.
            if (((IModelPropertyEditorWebLayout)Model).EditorWidth > 0) {
                controlResult.Width = ((IModelPropertyEditorWebLayout)Model).EditorWidth;
            }
            if (((IModelPropertyEditorWebLayout)Model).EditorHeight > 0) {
                controlResult.Height = ((IModelPropertyEditorWebLayout)Model).EditorHeight;
            }
             
            controlResult.Rows.Add(new System.Web.UI.WebControls.TableRow());
            controlResult.Rows[0].Cells.Add(new System.Web.UI.WebControls.TableCell());
            controlResult.Rows[0].Cells[0].Style.Add("vertical-align", "top");
            // A 1% width shrinks the left cell to the map's own width, and the detail cell takes
            // the remaining space.
            controlResult.Rows[0].Cells[0].Style.Add("width", "1%");
            controlResult.Rows[0].Cells[0].Controls.Add(mapControl);
            controlResult.Rows[0].Cells.Add(new System.Web.UI.WebControls.TableCell());
            controlResult.Rows[0].Cells[1].Style.Add("vertical-align", "top");

            // The template is created and its toolbar hidden even when the detail view is not
            // shown.
            if (Model.ASPxMapPropertyEditor().IsShowMapDetailView) {
                controlResult.Rows[0].Cells[1].Controls.Add((Control)template);
            }
            
            return controlResult;
        }
	    protected abstract System.Web.UI.WebControls.WebControl CreateMapControl();
        protected override void SaveModelCore() {
            base.SaveModelCore();
            if (frame != null) {
                frame.SaveModel();
            }
        }
        private void InitializeFrame() {
            if (ObjectSpace != null && frame == null) {
                // A configured detail view model is used directly. Otherwise the default detail
                // view id for the member type is looked up, and if none is found the frame gets a
                // null view.
                frame = Application.CreateNestedFrame(this, TemplateContext.NestedFrame);
                var modelDetailView = Model.View as DevExpress.ExpressApp.Model.IModelDetailView;
                if (modelDetailView != null) {
                    SetDetailView(Application.CreateDetailView(ObjectSpace, modelDetailView, false));
                } else {
                    string viewId = Application.FindDetailViewId(Model.ModelMember.Type);
                    DetailView newDetailView = null;
                    if (!string.IsNullOrEmpty(viewId)) {
                        newDetailView = Application.CreateDetailView(ObjectSpace, viewId, false);
                    }
                    SetDetailView(newDetailView);
                }
            }
            if (frame != null) {
                // Runs on every call, so the controllers are switched off whenever the object
                // space is missing.
                frame.SetControllersActive("PropertyEditor has ObjectSpace", ObjectSpace != null);
            }
        }
        private void SetDetailView(DetailView view) {
            if (view != null) {
                // Marks the view as nested, forwards its editors' value changes, and copies this
                // editor's AllowEdit and ViewEditMode to it.
                view.IsRoot = false;
                foreach (ViewItem item in view.Items) {
                    SubscribeToEvents(item);
                }
                view.AllowEdit.SetItemValue(GetType().FullName, (bool)AllowEdit);
                view.ViewEditMode = ViewEditMode;
            }
            // Called for a null view too, which leaves the frame without a view.
            frame.SetView(view, null);
        }
        private void SubscribeToEvents(ViewItem detailViewItem) {
            var propertyEditor = detailViewItem as PropertyEditor;
            if (propertyEditor != null) {
                propertyEditor.ControlValueChanged += EditorControlValueChanged;
            }
        }
        void IComplexViewItem.Setup(IObjectSpace objectSpace, DevExpress.ExpressApp.XafApplication application) {
            ObjectSpace = objectSpace;
            // A non-web application gives null here.
            Application = application as WebApplication;
        }
        /// <summary>
        /// Lets a change made inside the nested detail view count as a change of this editor's
        /// value.
        /// </summary>
        private void EditorControlValueChanged(object sender, EventArgs e) {
            OnControlValueChanged();
        }
    }
}
