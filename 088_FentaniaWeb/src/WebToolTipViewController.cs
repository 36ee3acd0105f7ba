/*
 * In edit-mode detail views, adds a tooltip icon beside each layout item's editor when the model
 * supplies tooltip text. Activation subscribes to the web layout manager's ItemCreated. For each
 * item, the handler reads the title and icon type from the layout element and the text from the
 * layout element or the property editor model. It then forces the editor control to exist, appends
 * an image cell to the first row of its table and adds that table to the item's container.
 */
using System;
using System.Text;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Layout;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Model;

namespace Fentania.Web
{
    public class WebToolTipViewController : ViewController<DetailView> 
    {

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) 
        {
            if (disposing && components != null) 
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public WebToolTipViewController()
		{
			InitializeComponent();
			RegisterActions(components);
		}

        protected override void OnActivated()
        {
            this.Frame.View.Refresh();
            base.OnActivated();
            // The cast assumes the layout manager is a WebLayoutManager; any other type throws
            // InvalidCastException.
            DetailView dv = (View as DetailView);
            ((WebLayoutManager)dv.LayoutManager).ItemCreated += new EventHandler<ItemCreatedEventArgs>(WebToolTipViewController_ItemCreated);
        }

        protected override void OnDeactivated()
        {
            DetailView dv = (View as DetailView);
            ((WebLayoutManager)dv.LayoutManager).ItemCreated -= new EventHandler<ItemCreatedEventArgs>(WebToolTipViewController_ItemCreated);
            base.OnDeactivated();
        }

        void WebToolTipViewController_ItemCreated(object sender, ItemCreatedEventArgs e)
        {
            DetailView dv = Frame.View as DetailView;
            // Edit mode and element type are compared by their string forms, and tabbed groups get
            // no icon.
            if (dv != null && dv.ViewEditMode.ToString() == "Edit" && e.ModelLayoutElement.ToString() != "ModelTabbedGroup")
            {
                LayoutItemTemplateContainer container = e.TemplateContainer as LayoutItemTemplateContainer;
                IModelViewLayoutElement layoutElement=e.ModelLayoutElement;
                if (container == null || layoutElement== null)
                    return;

                // The view item model is found by the layout item's Id.
                IModelNode viewItem = dv.Model.Items.GetNode(container.Model.Id);
                string toolTipTitle = ((IModelToolTipOptions)layoutElement).ToolTipTitle;
                string toolTip = null;
                // Static images and static text take their tooltip from the layout element, while
                // property editors take it from their own model below.
                if (viewItem is IModelStaticImage || viewItem is IModelStaticText)
                {
                    toolTip = ((IModelToolTip)layoutElement).ToolTip;
                }

                IModelPropertyEditor modelPropertyEditor = viewItem as IModelPropertyEditor;
                if (modelPropertyEditor != null)
                    toolTip = modelPropertyEditor.ToolTip;

                
                ASPxImage imgToolTip = new ASPxImage();
                if (!string.IsNullOrEmpty(toolTip))
	            {
                    DevExpress.Utils.ToolTipIconType iconType = ((IModelToolTipOptions)layoutElement).ToolTipIconType;

                    // The WindLogo icon type is shown with the Hand image instead.
                    ImageInfo toolTipIconInfo = ImageLoader.Instance.GetEnumValueImageInfo(iconType == DevExpress.Utils.ToolTipIconType.WindLogo ? DevExpress.Utils.ToolTipIconType.Hand : iconType);
                    imgToolTip.ImageUrl = toolTipIconInfo.ImageUrl;
                    // With a title, the tooltip is the title, a newline, then the text.
                    imgToolTip.ToolTip = !String.IsNullOrEmpty(toolTipTitle) ? WebToolTipWithTitle(toolTipTitle, toolTip) : toolTip;
                    
                    // CreateControl makes e.ViewItem.Control available so the icon cell can be
                    // added to it.
                    e.ViewItem.CreateControl();
                    WebControl propertyEditorControl = (WebControl)e.ViewItem.Control;
                    propertyEditorControl.Style.Add("width",  "100%");

                    // The editor control must be a Table with at least one row, or the cast or
                    // Rows[0] throws.
                    Table table = (Table)propertyEditorControl;
                    TableRow tableRow = table.Rows[0];
                    TableCell tableCell = new TableCell();

                    // A 1px cell shrinks to the icon's width, leaving the rest of the row to the
                    // 100%-wide editor.
                    tableCell.Style.Add("width", "1px");
                    imgToolTip.Style.Add(HtmlTextWriterStyle.Margin, "5px");
                    imgToolTip.Style.Add(HtmlTextWriterStyle.Padding, "0px");
                    imgToolTip.Style.Add(HtmlTextWriterStyle.Width, toolTipIconInfo.Width.ToString());
                    imgToolTip.Style.Add(HtmlTextWriterStyle.Height, toolTipIconInfo.Height.ToString());
           
              
                    
                    tableCell.Controls.Add(imgToolTip);
                    tableRow.Cells.Add(tableCell);
                    container.Controls.Add(table);    
                }
            }
        }

        /// <summary>
        /// For title "Note" and text "Required", the result is "Note\nRequired".
        /// </summary>
        public string WebToolTipWithTitle(string toolTipTitle, string toolTip)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(toolTipTitle);
            sb.Append("\n");
            sb.Append(toolTip);

            return sb.ToString();
        }
    }
}
