/*
 * Hosts a diagram Page inside a docked back panel and exposes the page's settings, events and
 * selection as properties of the control. The constructor builds the panel first and then the
 * page, which is placed in the panel at its top-left corner. Scrolling and border belong to the
 * panel, while colour, grid and zoom belong to the page. Page double clicks are raised again as
 * this control's DoubleClick, and printing goes through the page's Document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart
{
	public class DiagramView : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private Page m_Page;
		private System.Windows.Forms.Panel m_BackPanel;
	
		public DiagramView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            InitializePage();
		}

        #region Events
        
        /// <summary>
        /// Handlers are attached straight to the page's Click event, so the sender they receive is
        /// the page, not this control.
        /// </summary>
        public event EventHandler DiagramClick
        {
            add
            {
                m_Page.Click += value;
            }
            remove
            {
                m_Page.Click -= value;
            }
        }
        
        #endregion
  
		#region Properties
		
        /// <summary>
        /// Redirected to the back panel, so the panel, not this control, scrolls the page.
        /// </summary>
        public override bool AutoScroll
        {
            get
            {
                return m_BackPanel.AutoScroll;
            }
            set
            {
                m_BackPanel.AutoScroll = value;
            }
        }

        public System.Windows.Forms.BorderStyle BorderStyle
        {
            get
            {
                return m_BackPanel.BorderStyle;
            }
            set
            {
                m_BackPanel.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Sets the page's colour only; the panel around it keeps its workspace colour.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return m_Page.BackColor;
            }
            set
            {
                m_Page.BackColor = value;
            }
        }

        public bool ShowGrid
        {
            get
            {
                return m_Page.ShowGrid;
            }
            set
            {
                m_Page.ShowGrid = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Page Page
        {
            get
            {
                return m_Page;
            }
        }
        
        /// <summary>
        /// Bounds of the back panel in this control's coordinates.
        /// </summary>
        public System.Drawing.Rectangle VisibleRect
        {
            get
            {
                return m_BackPanel.Bounds;
            }
        }

        /// <summary>
        /// Returns an item only when exactly one is selected; with no page, or with none or several
        /// items selected, it returns null.
        /// </summary>
        public ChartItem CapturedDiagramItem
        {
            get
            {
                if (m_Page == null || m_Page.Selection.Count != 1)
                {
                    return null;
                }
                return m_Page.Selection[0];
            }
        }

        /// <summary>
        /// Reports -1 when there is no page, and a value set in that case is ignored.
        /// </summary>
        public float Zoom
        {
            get
            {
                if (m_Page == null)
                {
                    return -1;
                }
                return m_Page.Zoom;
            }
            set
            {
                if (m_Page != null)
                {
                    m_Page.Zoom = value;
                }
            }
        }

		#endregion
            
		public bool HasChanges()
		{
			return m_Page.HasChanges();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.m_BackPanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// m_BackPanel
			// 
			this.m_BackPanel.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.m_BackPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_BackPanel.Location = new System.Drawing.Point(0, 0);
			this.m_BackPanel.Name = "m_BackPanel";
			this.m_BackPanel.Size = new System.Drawing.Size(480, 376);
			this.m_BackPanel.TabIndex = 0;
			// 
			// DiagramView
			// 
			this.Controls.Add(this.m_BackPanel);
			this.Name = "DiagramView";
			this.Size = new System.Drawing.Size(480, 376);
			this.ResumeLayout(false);

		}

        private void InitializePage()
        {
            m_Page = new Page(this);
         
            m_Page.Parent = m_BackPanel;
            m_Page.Location = Point.Empty;
            // Forwarded so callers can handle double clicks on this control instead of the inner
            // page.
            m_Page.DoubleClick += new EventHandler(onDiagramDoubleClick);
            m_Page.PageModified += new EventHandler(onPageChanged);
            m_BackPanel.Controls.Add(m_Page);
        }

        private void onDiagramDoubleClick(object sender, System.EventArgs e)
        {
            this.OnDoubleClick(e);
        }

		/// <summary>
		/// Does nothing when there is no page.
		/// </summary>
		private void AlignSelection(AlignKind kind)
		{
			if ( m_Page != null )
			{
				m_Page.Selection.Align(kind);
			}
		}

		/// <summary>
		/// обработка изменения страницы
		/// </summary>
		private void onPageChanged(object sender, EventArgs args)
		{
		}

		/// <summary>
		/// Casts the page's document to PagePrintDocument; returns null when there is no page.
		/// </summary>
		private PagePrintDocument GetPrintDocument()
		{
			return m_Page == null ? null : (PagePrintDocument)m_Page.Document;
		}

		private void PrintDiagram()
		{
			if ( m_Page != null )
			{
				PrintDialog dialPrint = new PrintDialog();
				dialPrint.Document = m_Page.Document;
				// Prints only when the user confirms the dialog with OK.
				if (dialPrint.ShowDialog() == DialogResult.OK)
				{
					m_Page.Document.Print();
				}
			}
		}
	}
}
