using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Docflow.Web.Controllers {
    /// <summary>
    /// Represents the <see cref="ViewController"/> class to open documents in inline edit mode.
    /// </summary>
    public class DocflowInlineEditViewController : ViewController {
        private IContainer components = null;
        private SimpleAction DocflowInlineEdit;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocflowInlineEditViewController"/> class.
        /// </summary>
		public DocflowInlineEditViewController() {
            InitializeComponent();
            RegisterActions(components);
		}
        /// <summary>
        /// Activates the controller only in the nested plan and properties views of a document.
        /// </summary>
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            NestedFrame nestedFrame = Frame as NestedFrame;
            if(nestedFrame != null) {
                // Only a nested frame has a host view; the inline edit action applies only when
                // that host is the document's plan or properties detail view.
                string viewId = nestedFrame.ViewItem.View.Id;
                // The "IncorrectView" key is set to true only for those two view ids, so the
                // action stays off in any other nested list and in every root frame.
                this.Active.SetItemValue("IncorrectView", (viewId == "Fentania.Docflow.IDocflowSupport_DetailView_Plan")
                                                          || (viewId == "Fentania.Docflow.IDocflowSupport_DetailView_Properties"));
            }
            else
                this.Active.SetItemValue("IncorrectView", false);
        }
        private void DocflowInlineEditExecute(object sender, SimpleActionExecuteEventArgs e) {
            // A separate object space lets the edited object be saved or discarded apart from the
            // nested list's own object space.
            IObjectSpace objectSpace = Application.CreateObjectSpace();
            // The selected object belongs to the nested list's object space and must be fetched
            // into the new one before a view can show it.
            DetailView detailView = Application.CreateDetailView(objectSpace, objectSpace.GetObject(e.CurrentObject), true);
            // Forcing edit mode opens the object ready for changes instead of read-only.
            detailView.ViewEditMode = ViewEditMode.Edit;
            e.ShowViewParameters.CreatedView = detailView;
        }
        
        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="DocflowInlineEditViewController"/>.
        /// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #region Component Designer generated code
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
            this.DocflowInlineEdit = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);			
            // 
            // DocflowInlineEdit
            // 
            this.DocflowInlineEdit.Caption = "Docflow Inline Edit";
            this.DocflowInlineEdit.Category = "ListView";
            this.DocflowInlineEdit.ConfirmationMessage = null;
            this.DocflowInlineEdit.Id = "DocflowInlineEdit";
            this.DocflowInlineEdit.ImageName = "MenuBar_Edit";
            this.DocflowInlineEdit.SelectionDependencyType = DevExpress.ExpressApp.Actions.SelectionDependencyType.RequireSingleObject;
            this.DocflowInlineEdit.Shortcut = null;
            this.DocflowInlineEdit.Tag = null;
            this.DocflowInlineEdit.TargetObjectsCriteria = null;
            this.DocflowInlineEdit.TargetViewId = null;
            this.DocflowInlineEdit.ToolTip = null;
            this.DocflowInlineEdit.TypeOfView = null;		
            this.DocflowInlineEdit.Execute += new SimpleActionExecuteEventHandler(DocflowInlineEditExecute);
            this.TargetViewNesting = Nesting.Nested;
            this.TargetViewType = DevExpress.ExpressApp.ViewType.ListView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.ListView);
        }
        #endregion
    }
}
