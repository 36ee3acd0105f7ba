/*
 * Wraps a PrintPreviewControl in a user control with a toolbar for printing, page setup, zoom,
 * multi-page layout, page navigation, diagram insetting and closing. One handler receives every
 * toolbar click and branches on the clicked button. Zoom is changed through the zoom menu items:
 * the step buttons find the next factor in an ascending table and call PerformClick on its item,
 * so the check mark and the control's zoom change together. The constructor builds the designer
 * controls before placing a text Close button over its toolbar slot, and starts the preview in
 * auto zoom.
 */
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart
{
	public class DiagramPreview : UserControl
	{
        /// <summary>
        /// Pairs a fixed zoom factor with the menu item whose click handler applies it, so stepping
        /// can reuse the menu's path.
        /// </summary>
        private struct ZoomEntry
        {
            public double Zoom;
            public MenuItem MenuItem;

            public ZoomEntry(double zoom, MenuItem menuItem)
            {
                this.Zoom = zoom;
                this.MenuItem = menuItem;
            }
        }

		private System.ComponentModel.IContainer components;
		private ToolBar topToolbar;
		private ToolBarButton tbtnSeparator1;
		private ToolBarButton tbtnClose;
		private System.Windows.Forms.PrintPreviewControl m_PrintPreviewControl;
		private System.Windows.Forms.ImageList images;
		private System.Windows.Forms.ToolBarButton tbtnPrint;
		private System.Windows.Forms.ToolBarButton tbtnPageSetup;
		private System.Windows.Forms.ToolBarButton tbtnZoom;
		private System.Windows.Forms.ToolBarButton tbtnSeparator2;
		private System.Windows.Forms.ToolBarButton tbtnOnePage;
		private System.Windows.Forms.ToolBarButton tbtnTwoPages;
		private System.Windows.Forms.ToolBarButton tbtnThreePages;
		private System.Windows.Forms.ToolBarButton tbtnFourPages;
		private System.Windows.Forms.ToolBarButton tbtnSixPages;
		private System.Windows.Forms.ToolBarButton tbtnSeparator3;
		private System.Windows.Forms.ToolBarButton tbtnPrevPage;
		private System.Windows.Forms.ToolBarButton tbtnNextPage;
		private System.Windows.Forms.ToolBarButton tbtnLastPage;
		private System.Windows.Forms.ToolBarButton tbtnSeparator4;
		private System.Windows.Forms.ToolBarButton tbtnScaleDiagram;
		private System.Windows.Forms.ContextMenu zoomMenu;
		private System.Windows.Forms.MenuItem miAuto;
		private System.Windows.Forms.MenuItem miZoom500;
		private System.Windows.Forms.MenuItem miZoom200;
		private System.Windows.Forms.MenuItem miZoom150;
		private System.Windows.Forms.MenuItem miZoom100;
		private System.Windows.Forms.MenuItem miZoom75;
		private System.Windows.Forms.MenuItem miZoom50;
		private System.Windows.Forms.MenuItem miZoom25;
		private System.Windows.Forms.MenuItem miZoom10;
        private ToolBarButton tbtnFirstPage;
        /// <summary>
        /// Diagram view passed to the constructor; null when the parameterless constructor is used.
        /// </summary>
        private DiagramView m_DiagramView;
        /// <summary>
        /// Kept in ascending order of Zoom; ZoomIn and ZoomOut scan it from opposite ends and rely
        /// on that order.
        /// </summary>
        private ZoomEntry[] m_Zooms;
		private Panel pnlBack;
        private ToolBarButton tbtnZoomIn;
        private ToolBarButton tbtnZoomOut;
	    private Button m_btnClose;

	    public DiagramPreview() : this(null)
		{
		}

        public DiagramPreview(DiagramView diagramView)
        {
            m_DiagramView = diagramView;

            InitializeComponent();
			
			// Must follow InitializeComponent, since it reads the Close button's toolbar rectangle
			// and adds a control to the toolbar.
			InitializePreview();
            // The handler ignores its arguments, so null is passed; it checks the Auto item and
            // turns on AutoZoom.
            miAuto_Click(null, EventArgs.Empty);

            m_Zooms = new ZoomEntry[] {
                new ZoomEntry(0.1, miZoom10), 
                new ZoomEntry(0.25, miZoom25), 
                new ZoomEntry(0.5, miZoom50),
                new ZoomEntry(0.75, miZoom75),
                new ZoomEntry(1, miZoom100),
                new ZoomEntry(1.5, miZoom150),
                new ZoomEntry(2, miZoom200),
                new ZoomEntry(5, miZoom500)
            };
            UpdatePrintPreview();
        }

        /// <summary>
        /// The getter casts the preview control's document, so the preview must only be given a
        /// PagePrintDocument; null passes through as null.
        /// </summary>
        public PagePrintDocument Document
        {
            get
            {
                return (PagePrintDocument)m_PrintPreviewControl.Document;
            }
            set
            {
                m_PrintPreviewControl.Document = value;
            }
        }

        /// <summary>
        /// The designer container owns the image list, so disposing it releases the toolbar images
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramPreview));
            this.m_PrintPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.topToolbar = new System.Windows.Forms.ToolBar();
            this.tbtnPrint = new System.Windows.Forms.ToolBarButton();
            this.tbtnPageSetup = new System.Windows.Forms.ToolBarButton();
            this.tbtnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.tbtnZoomOut = new System.Windows.Forms.ToolBarButton();
            this.tbtnZoom = new System.Windows.Forms.ToolBarButton();
            this.zoomMenu = new System.Windows.Forms.ContextMenu();
            this.miAuto = new System.Windows.Forms.MenuItem();
            this.miZoom500 = new System.Windows.Forms.MenuItem();
            this.miZoom200 = new System.Windows.Forms.MenuItem();
            this.miZoom150 = new System.Windows.Forms.MenuItem();
            this.miZoom100 = new System.Windows.Forms.MenuItem();
            this.miZoom75 = new System.Windows.Forms.MenuItem();
            this.miZoom50 = new System.Windows.Forms.MenuItem();
            this.miZoom25 = new System.Windows.Forms.MenuItem();
            this.miZoom10 = new System.Windows.Forms.MenuItem();
            this.tbtnZoomIn = new System.Windows.Forms.ToolBarButton();
            this.tbtnScaleDiagram = new System.Windows.Forms.ToolBarButton();
            this.tbtnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.tbtnOnePage = new System.Windows.Forms.ToolBarButton();
            this.tbtnTwoPages = new System.Windows.Forms.ToolBarButton();
            this.tbtnThreePages = new System.Windows.Forms.ToolBarButton();
            this.tbtnFourPages = new System.Windows.Forms.ToolBarButton();
            this.tbtnSixPages = new System.Windows.Forms.ToolBarButton();
            this.tbtnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.tbtnFirstPage = new System.Windows.Forms.ToolBarButton();
            this.tbtnPrevPage = new System.Windows.Forms.ToolBarButton();
            this.tbtnNextPage = new System.Windows.Forms.ToolBarButton();
            this.tbtnLastPage = new System.Windows.Forms.ToolBarButton();
            this.tbtnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.tbtnClose = new System.Windows.Forms.ToolBarButton();
            this.pnlBack = new System.Windows.Forms.Panel();
            this.pnlBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_PrintPreviewControl
            // 
            this.m_PrintPreviewControl.AccessibleDescription = null;
            this.m_PrintPreviewControl.AccessibleName = null;
            resources.ApplyResources(this.m_PrintPreviewControl, "m_PrintPreviewControl");
            this.m_PrintPreviewControl.AutoZoom = false;
            this.m_PrintPreviewControl.BackgroundImage = null;
            this.m_PrintPreviewControl.Font = null;
            this.m_PrintPreviewControl.Name = "m_PrintPreviewControl";
            this.m_PrintPreviewControl.Zoom = 0.30000001192092896D;
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Magenta;
            this.images.Images.SetKeyName(0, "");
            this.images.Images.SetKeyName(1, "");
            this.images.Images.SetKeyName(2, "");
            this.images.Images.SetKeyName(3, "");
            this.images.Images.SetKeyName(4, "");
            this.images.Images.SetKeyName(5, "");
            this.images.Images.SetKeyName(6, "");
            this.images.Images.SetKeyName(7, "");
            this.images.Images.SetKeyName(8, "");
            this.images.Images.SetKeyName(9, "");
            this.images.Images.SetKeyName(10, "");
            this.images.Images.SetKeyName(11, "");
            this.images.Images.SetKeyName(12, "");
            this.images.Images.SetKeyName(13, "");
            this.images.Images.SetKeyName(14, "");
            this.images.Images.SetKeyName(15, "");
            this.images.Images.SetKeyName(16, "");
            this.images.Images.SetKeyName(17, "");
            this.images.Images.SetKeyName(18, "");
            this.images.Images.SetKeyName(19, "");
            this.images.Images.SetKeyName(20, "");
            this.images.Images.SetKeyName(21, "");
            this.images.Images.SetKeyName(22, "");
            this.images.Images.SetKeyName(23, "");
            this.images.Images.SetKeyName(24, "");
            this.images.Images.SetKeyName(25, "");
            this.images.Images.SetKeyName(26, "");
            this.images.Images.SetKeyName(27, "");
            this.images.Images.SetKeyName(28, "");
            this.images.Images.SetKeyName(29, "");
            this.images.Images.SetKeyName(30, "");
            this.images.Images.SetKeyName(31, "");
            this.images.Images.SetKeyName(32, "");
            this.images.Images.SetKeyName(33, "");
            this.images.Images.SetKeyName(34, "");
            this.images.Images.SetKeyName(35, "");
            this.images.Images.SetKeyName(36, "");
            this.images.Images.SetKeyName(37, "");
            this.images.Images.SetKeyName(38, "");
            this.images.Images.SetKeyName(39, "");
            this.images.Images.SetKeyName(40, "");
            // 
            // topToolbar
            // 
            this.topToolbar.AccessibleDescription = null;
            this.topToolbar.AccessibleName = null;
            resources.ApplyResources(this.topToolbar, "topToolbar");
            this.topToolbar.BackgroundImage = null;
            this.topToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                           this.tbtnPrint,
                                                                                           this.tbtnPageSetup,
                                                                                           this.tbtnSeparator1,
                                                                                           this.tbtnZoomOut,
                                                                                           this.tbtnZoom,
                                                                                           this.tbtnZoomIn,
                                                                                           this.tbtnScaleDiagram,
                                                                                           this.tbtnSeparator2,
                                                                                           this.tbtnOnePage,
                                                                                           this.tbtnTwoPages,
                                                                                           this.tbtnThreePages,
                                                                                           this.tbtnFourPages,
                                                                                           this.tbtnSixPages,
                                                                                           this.tbtnSeparator3,
                                                                                           this.tbtnFirstPage,
                                                                                           this.tbtnPrevPage,
                                                                                           this.tbtnNextPage,
                                                                                           this.tbtnLastPage,
                                                                                           this.tbtnSeparator4,
                                                                                           this.tbtnClose});
            this.topToolbar.Font = null;
            this.topToolbar.ImageList = this.images;
            this.topToolbar.Name = "topToolbar";
            this.topToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.topToolbar_ButtonClick);
            // 
            // tbtnPrint
            // 
            resources.ApplyResources(this.tbtnPrint, "tbtnPrint");
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnPageSetup
            // 
            resources.ApplyResources(this.tbtnPageSetup, "tbtnPageSetup");
            this.tbtnPageSetup.Name = "tbtnPageSetup";
            // 
            // tbtnSeparator1
            // 
            resources.ApplyResources(this.tbtnSeparator1, "tbtnSeparator1");
            this.tbtnSeparator1.Name = "tbtnSeparator1";
            this.tbtnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbtnZoomOut
            // 
            resources.ApplyResources(this.tbtnZoomOut, "tbtnZoomOut");
            this.tbtnZoomOut.Name = "tbtnZoomOut";
            // 
            // tbtnZoom
            // 
            this.tbtnZoom.DropDownMenu = this.zoomMenu;
            resources.ApplyResources(this.tbtnZoom, "tbtnZoom");
            this.tbtnZoom.Name = "tbtnZoom";
            this.tbtnZoom.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            // 
            // zoomMenu
            // 
            this.zoomMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.miAuto,
                                                                                     this.miZoom500,
                                                                                     this.miZoom200,
                                                                                     this.miZoom150,
                                                                                     this.miZoom100,
                                                                                     this.miZoom75,
                                                                                     this.miZoom50,
                                                                                     this.miZoom25,
                                                                                     this.miZoom10});
            resources.ApplyResources(this.zoomMenu, "zoomMenu");
            // 
            // miAuto
            // 
            this.miAuto.Checked = true;
            this.miAuto.DefaultItem = true;
            resources.ApplyResources(this.miAuto, "miAuto");
            this.miAuto.Index = 0;
            this.miAuto.Click += new System.EventHandler(this.miAuto_Click);
            // 
            // miZoom500
            // 
            resources.ApplyResources(this.miZoom500, "miZoom500");
            this.miZoom500.Index = 1;
            this.miZoom500.Click += new System.EventHandler(this.miZoom500_Click);
            // 
            // miZoom200
            // 
            resources.ApplyResources(this.miZoom200, "miZoom200");
            this.miZoom200.Index = 2;
            this.miZoom200.Click += new System.EventHandler(this.miZoom200_Click);
            // 
            // miZoom150
            // 
            resources.ApplyResources(this.miZoom150, "miZoom150");
            this.miZoom150.Index = 3;
            this.miZoom150.Click += new System.EventHandler(this.miZoom150_Click);
            // 
            // miZoom100
            // 
            resources.ApplyResources(this.miZoom100, "miZoom100");
            this.miZoom100.Index = 4;
            this.miZoom100.Click += new System.EventHandler(this.miZoom100_Click);
            // 
            // miZoom75
            // 
            resources.ApplyResources(this.miZoom75, "miZoom75");
            this.miZoom75.Index = 5;
            this.miZoom75.Click += new System.EventHandler(this.miZoom75_Click);
            // 
            // miZoom50
            // 
            resources.ApplyResources(this.miZoom50, "miZoom50");
            this.miZoom50.Index = 6;
            this.miZoom50.Click += new System.EventHandler(this.miZoom50_Click);
            // 
            // miZoom25
            // 
            resources.ApplyResources(this.miZoom25, "miZoom25");
            this.miZoom25.Index = 7;
            this.miZoom25.Click += new System.EventHandler(this.miZoom25_Click);
            // 
            // miZoom10
            // 
            resources.ApplyResources(this.miZoom10, "miZoom10");
            this.miZoom10.Index = 8;
            this.miZoom10.Click += new System.EventHandler(this.miZoom10_Click);
            // 
            // tbtnZoomIn
            // 
            resources.ApplyResources(this.tbtnZoomIn, "tbtnZoomIn");
            this.tbtnZoomIn.Name = "tbtnZoomIn";
            // 
            // tbtnScaleDiagram
            // 
            resources.ApplyResources(this.tbtnScaleDiagram, "tbtnScaleDiagram");
            this.tbtnScaleDiagram.Name = "tbtnScaleDiagram";
            this.tbtnScaleDiagram.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            // 
            // tbtnSeparator2
            // 
            resources.ApplyResources(this.tbtnSeparator2, "tbtnSeparator2");
            this.tbtnSeparator2.Name = "tbtnSeparator2";
            this.tbtnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbtnOnePage
            // 
            resources.ApplyResources(this.tbtnOnePage, "tbtnOnePage");
            this.tbtnOnePage.Name = "tbtnOnePage";
            // 
            // tbtnTwoPages
            // 
            resources.ApplyResources(this.tbtnTwoPages, "tbtnTwoPages");
            this.tbtnTwoPages.Name = "tbtnTwoPages";
            // 
            // tbtnThreePages
            // 
            resources.ApplyResources(this.tbtnThreePages, "tbtnThreePages");
            this.tbtnThreePages.Name = "tbtnThreePages";
            // 
            // tbtnFourPages
            // 
            resources.ApplyResources(this.tbtnFourPages, "tbtnFourPages");
            this.tbtnFourPages.Name = "tbtnFourPages";
            // 
            // tbtnSixPages
            // 
            resources.ApplyResources(this.tbtnSixPages, "tbtnSixPages");
            this.tbtnSixPages.Name = "tbtnSixPages";
            // 
            // tbtnSeparator3
            // 
            resources.ApplyResources(this.tbtnSeparator3, "tbtnSeparator3");
            this.tbtnSeparator3.Name = "tbtnSeparator3";
            this.tbtnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbtnFirstPage
            // 
            resources.ApplyResources(this.tbtnFirstPage, "tbtnFirstPage");
            this.tbtnFirstPage.Name = "tbtnFirstPage";
            // 
            // tbtnPrevPage
            // 
            resources.ApplyResources(this.tbtnPrevPage, "tbtnPrevPage");
            this.tbtnPrevPage.Name = "tbtnPrevPage";
            // 
            // tbtnNextPage
            // 
            resources.ApplyResources(this.tbtnNextPage, "tbtnNextPage");
            this.tbtnNextPage.Name = "tbtnNextPage";
            // 
            // tbtnLastPage
            // 
            resources.ApplyResources(this.tbtnLastPage, "tbtnLastPage");
            this.tbtnLastPage.Name = "tbtnLastPage";
            // 
            // tbtnSeparator4
            // 
            resources.ApplyResources(this.tbtnSeparator4, "tbtnSeparator4");
            this.tbtnSeparator4.Name = "tbtnSeparator4";
            this.tbtnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbtnClose
            // 
            resources.ApplyResources(this.tbtnClose, "tbtnClose");
            this.tbtnClose.Name = "tbtnClose";
            // 
            // pnlBack
            // 
            this.pnlBack.AccessibleDescription = null;
            this.pnlBack.AccessibleName = null;
            resources.ApplyResources(this.pnlBack, "pnlBack");
            this.pnlBack.BackgroundImage = null;
            this.pnlBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBack.Controls.Add(this.m_PrintPreviewControl);
            this.pnlBack.Font = null;
            this.pnlBack.Name = "pnlBack";
            // 
            // DiagramPreview
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.pnlBack);
            this.Controls.Add(this.topToolbar);
            this.Font = null;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "DiagramPreview";
            this.VisibleChanged += new System.EventHandler(this.DiagramPreview_VisibleChanged);
            this.pnlBack.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Print is tested in its own if before the else-if chain, and no branch of that chain
		/// matches the Print button.
		/// </summary>
		private void topToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
            // Printing is skipped when no document is set.
            if (e.Button == tbtnPrint && Document != null)
            {
                Document.Print();
            }
			if ( e.Button == tbtnPageSetup )
			{
				// The dialog edits the document's page settings, and invalidating afterwards makes
				// the preview render with them.
				PageSetupDialog setupDlg = new PageSetupDialog();
                setupDlg.Document = Document;
				setupDlg.ShowDialog();
				setupDlg.Dispose();
				m_PrintPreviewControl.InvalidatePreview();
			}
			else if ( e.Button == tbtnZoom )
			{
                // Clicking the body of the drop-down zoom button, rather than its arrow, returns
                // to auto zoom.
                miAuto_Click(null, EventArgs.Empty);
			}
            else if (e.Button == tbtnZoomIn)
            {
                ZoomIn();
            }
            else if (e.Button == tbtnZoomOut)
            {
                ZoomOut();
            }
			else if ( e.Button == tbtnOnePage )
			{
				// Rows and Columns set how many pages are tiled at once, here one page.
				m_PrintPreviewControl.Rows = 1;
				m_PrintPreviewControl.Columns = 1;
			}
			else if ( e.Button == tbtnTwoPages )
			{
				m_PrintPreviewControl.Rows = 1;
				m_PrintPreviewControl.Columns = 2;
			}
			else if ( e.Button == tbtnThreePages )
			{
				m_PrintPreviewControl.Rows = 1;
				m_PrintPreviewControl.Columns = 3;
			}
			else if ( e.Button == tbtnFourPages )
			{
				m_PrintPreviewControl.Rows = 2;
				m_PrintPreviewControl.Columns = 2;
			}
			else if ( e.Button == tbtnSixPages )
			{
				m_PrintPreviewControl.Rows = 2;
				m_PrintPreviewControl.Columns = 3;
			}
            else if (e.Button == tbtnFirstPage)
            {
                m_PrintPreviewControl.StartPage = 0;
            }
			else if ( e.Button == tbtnPrevPage )
			{
                // Clamped so stepping back from page 0 stays at 0.
                m_PrintPreviewControl.StartPage = Math.Max(0, m_PrintPreviewControl.StartPage - 1);
			}
			else if ( e.Button == tbtnNextPage )
			{
                m_PrintPreviewControl.StartPage = m_PrintPreviewControl.StartPage + 1;
			}
			else if ( e.Button == tbtnLastPage )
			{
				// Needs a Document. With zero pages this stays at 0.
				m_PrintPreviewControl.StartPage = Math.Max(0, Document.PageCount - 1);
			}
			else if ( e.Button == tbtnScaleDiagram )
			{
				// The toggle's pushed state after the click is copied to the document, then the
				// preview is rebuilt so pages are laid out again with or without the inset.
				Document.InsetDiagram = tbtnScaleDiagram.Pushed;
				m_PrintPreviewControl.InvalidatePreview();
			}
			else if ( e.Button == tbtnClose )
			{
				// Closes the form that shows the preview.
				ParentForm.Close();
			}
		}

        /// <summary>
        /// Sender and event args are unused, which lets the constructor and the toolbar handler
        /// call this directly.
        /// </summary>
        private void miAuto_Click(object sender, EventArgs e)
        {
            CheckZoomItem(miAuto);
            m_PrintPreviewControl.AutoZoom = true;
        }

		/// <summary>
		/// Each fixed-zoom handler first moves the check mark, then sets the factor; setting Zoom
		/// on PrintPreviewControl also switches off its AutoZoom.
		/// </summary>
		private void miZoom500_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom500);
			m_PrintPreviewControl.Zoom = 5;
		}

		private void miZoom200_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom200);
			m_PrintPreviewControl.Zoom = 2;
		}

		private void miZoom150_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom150);
			m_PrintPreviewControl.Zoom = 1.5;
		}

		private void miZoom100_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom100);
			m_PrintPreviewControl.Zoom = 1;
		}

		private void miZoom75_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom75);
			m_PrintPreviewControl.Zoom = 0.75;
		}

		private void miZoom50_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom50);
			m_PrintPreviewControl.Zoom = 0.5;
		}

		private void miZoom25_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom25);
			m_PrintPreviewControl.Zoom = 0.25;
		}

		private void miZoom10_Click(object sender, System.EventArgs e)
		{
			CheckZoomItem(miZoom10);
			m_PrintPreviewControl.Zoom = 0.1;
		}

        /// <summary>
        /// Gives the zoom menu radio-like behaviour: only the passed item ends up checked and every
        /// other item, Auto included, is cleared.
        /// </summary>
        private void CheckZoomItem(MenuItem menuItem)
        {
            foreach (MenuItem item in zoomMenu.MenuItems)
            {
                item.Checked = item == menuItem;
            }
        }

        /// <summary>
        /// Picks the smallest table factor above the current zoom; for example, at an auto-computed
        /// 0.3 it lands on 0.5, and at 5 no larger entry exists, so nothing happens.
        /// </summary>
        private void ZoomIn()
        {
            double current = m_PrintPreviewControl.Zoom;
            for (int i = 0; i < m_Zooms.Length; i++)
            {
                if (m_Zooms[i].Zoom > current)
                {
                    // PerformClick runs the item's own handler, keeping the check mark in step
                    // with the zoom.
                    m_Zooms[i].MenuItem.PerformClick();
                    return;
                }
            }
        }
        /// <summary>
        /// Mirror of ZoomIn that scans from the top for the largest factor below the current one;
        /// for example, at 0.6 it picks 0.5, and at 0.1 it does nothing.
        /// </summary>
        private void ZoomOut()
        {
            double current = m_PrintPreviewControl.Zoom;
            for (int i = m_Zooms.Length - 1; i >= 0; i--)
            {
                if (m_Zooms[i].Zoom < current)
                {
                    m_Zooms[i].MenuItem.PerformClick();
                    return;
                }
            }
        }


        /// <summary>
        /// Lays a plain text button 75 pixels wide over the toolbar's Close button, taking its
        /// position and height from that button's rectangle.
        /// </summary>
        private void InitializePreview()
        {
            m_btnClose = new Button();
            m_btnClose.Text = "Закрыть";
            m_btnClose.FlatStyle = FlatStyle.Popup;
            m_btnClose.Location = this.tbtnClose.Rectangle.Location;
            m_btnClose.Size = new System.Drawing.Size(75, tbtnClose.Rectangle.Height);
            this.topToolbar.Controls.Add(m_btnClose);
            // The text button covers the Close toolbar button, so its clicks are passed on as
            // that button's.
            m_btnClose.Click += new EventHandler(this.m_btnClose_Click);
        }

        /// <summary>
        /// Builds event args naming tbtnClose, so the shared handler takes its Close branch.
        /// </summary>
        private void m_btnClose_Click(object sender, EventArgs e)
        {
            topToolbar_ButtonClick(topToolbar, new ToolBarButtonClickEventArgs(tbtnClose));
        }
        
        /// <summary>
        /// Repaints the preview whenever the control is shown or hidden.
        /// </summary>
        private void DiagramPreview_VisibleChanged(object sender, EventArgs e)
        {
            UpdatePrintPreview();
        }

        /// <summary>
        /// Only queues a repaint of the preview control; unlike InvalidatePreview, it does not make
        /// the control rebuild its page images.
        /// </summary>
        private void UpdatePrintPreview()
        {
            this.m_PrintPreviewControl.Invalidate();
        } 
    }
}
