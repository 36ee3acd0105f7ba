/*
 * A base user control for property editor templates: it takes its PropertyEditor from the context
 * passed to Setup and exposes a placeholder for the default control.
 */
using System.Web.UI;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using System.Web.UI.WebControls;

namespace Fentania.Editors.Web {
    public class PropertyEditorTemplateBase : UserControl, ICustomTemplate {
        public PropertyEditor Editor { get; set; }
        public PlaceHolder DefaultControl { get; set; }
        public virtual void Setup(object context) {
            // A context that is not a property editor leaves Editor unchanged.
            PropertyEditor propertyEditor = context as PropertyEditor;
            if(propertyEditor != null) {
                Editor = propertyEditor;
            }
        }
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.Page = null;
        }
    }
}
