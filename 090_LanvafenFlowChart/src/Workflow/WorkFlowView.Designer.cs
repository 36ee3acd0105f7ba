namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	///  ласс представлени¤ редактора графа.
	/// </summary>
	public class WorkFlowView : System.Windows.Forms.UserControl
	{
		#region UI компоненты
		private System.Windows.Forms.ImageList toolbarsImages;
		private System.Windows.Forms.ToolBar drawBar;
		private System.Windows.Forms.ToolBarButton btnSave;
		private System.Windows.Forms.ToolBarButton btnPrint;
		private System.Windows.Forms.ToolBarButton btnPrintPreview;
		private System.Windows.Forms.ToolBarButton btnCheckIt;
		private System.Windows.Forms.ToolBarButton btnSeparator0;
		private System.Windows.Forms.ToolBarButton btnSelect;
		private System.Windows.Forms.ToolBarButton Separator1;
		private System.Windows.Forms.ToolBarButton btnBeginBlock;
		private System.Windows.Forms.ToolBarButton btnEndBlock;
		private System.Windows.Forms.ToolBarButton btnRouteV;
		private System.Windows.Forms.ToolBarButton btnRouteH;
		private System.Windows.Forms.ToolBarButton btnManual;
		private System.Windows.Forms.ToolBarButton btnImpl;
		private System.Windows.Forms.ToolBarButton btnSubProc;
		private System.Windows.Forms.ToolBarButton btnBlock;
		private System.Windows.Forms.ToolBarButton Separator2;
		private System.Windows.Forms.ToolBarButton btnUncondition;
		private System.Windows.Forms.ToolBarButton btnCondition;
		private System.Windows.Forms.ToolBarButton btnOtherwise;
		private System.Windows.Forms.ToolBarButton btnException;
		private System.Windows.Forms.ToolBarButton Separator3;
		private System.Windows.Forms.ToolBarButton btnDeleteBlock;    
		private System.Windows.Forms.ToolBarButton btnClean;
		private System.Windows.Forms.ToolBarButton Separator4;
		private System.Windows.Forms.ToolBarButton tbtnZoomOut;
		private System.Windows.Forms.ToolBarButton tbtnZoomSelect;
		private System.Windows.Forms.ToolBarButton tbtnZoomIn;
		private System.Windows.Forms.ToolBarButton tbtnFitToPage;
		private DiagramView diagramView;
		private System.Windows.Forms.ContextMenu zoomMenu;
		private System.Windows.Forms.MenuItem miZoom10;
		private System.Windows.Forms.MenuItem miZoom25;
		private System.Windows.Forms.MenuItem miZoom50;
		private System.Windows.Forms.MenuItem miZoom75;
		private System.Windows.Forms.MenuItem miZoom100;
		private System.Windows.Forms.MenuItem miZoom150;
		private System.Windows.Forms.MenuItem miZoom200;
		private System.Windows.Forms.MenuItem miZoom500;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Component Designer generated code
		public WorkFlowView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region свойства
		protected bool ToolsVisible
		{
			get
			{return drawBar.Visible;}
			set
			{drawBar.Visible = value;}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region дизайнерский код

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WorkFlowView));
			this.diagramView = new DiagramView();
			this.toolbarsImages = new System.Windows.Forms.ImageList(this.components);
			this.drawBar = new System.Windows.Forms.ToolBar();
			this.btnSave = new System.Windows.Forms.ToolBarButton();
			this.btnPrint = new System.Windows.Forms.ToolBarButton();
			this.btnPrintPreview = new System.Windows.Forms.ToolBarButton();
			this.btnCheckIt = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator0 = new System.Windows.Forms.ToolBarButton();
			this.btnSelect = new System.Windows.Forms.ToolBarButton();
			this.Separator1 = new System.Windows.Forms.ToolBarButton();
			this.btnBeginBlock = new System.Windows.Forms.ToolBarButton();
			this.btnEndBlock = new System.Windows.Forms.ToolBarButton();
			this.btnRouteV = new System.Windows.Forms.ToolBarButton();
			this.btnRouteH = new System.Windows.Forms.ToolBarButton();
			this.btnManual = new System.Windows.Forms.ToolBarButton();
			this.btnImpl = new System.Windows.Forms.ToolBarButton();
			this.btnSubProc = new System.Windows.Forms.ToolBarButton();
			this.btnBlock = new System.Windows.Forms.ToolBarButton();
			this.Separator2 = new System.Windows.Forms.ToolBarButton();
			this.btnUncondition = new System.Windows.Forms.ToolBarButton();
			this.btnCondition = new System.Windows.Forms.ToolBarButton();
			this.btnOtherwise = new System.Windows.Forms.ToolBarButton();
			this.btnException = new System.Windows.Forms.ToolBarButton();
			this.Separator3 = new System.Windows.Forms.ToolBarButton();
			this.btnDeleteBlock = new System.Windows.Forms.ToolBarButton();
			this.btnClean = new System.Windows.Forms.ToolBarButton();
			this.Separator4 = new System.Windows.Forms.ToolBarButton();
			this.tbtnZoomOut = new System.Windows.Forms.ToolBarButton();
			this.tbtnZoomSelect = new System.Windows.Forms.ToolBarButton();
			this.tbtnZoomIn = new System.Windows.Forms.ToolBarButton();
			this.tbtnFitToPage = new System.Windows.Forms.ToolBarButton();
			this.zoomMenu = new System.Windows.Forms.ContextMenu();
			this.miZoom10 = new System.Windows.Forms.MenuItem();
			this.miZoom25 = new System.Windows.Forms.MenuItem();
			this.miZoom50 = new System.Windows.Forms.MenuItem();
			this.miZoom75 = new System.Windows.Forms.MenuItem();
			this.miZoom100 = new System.Windows.Forms.MenuItem();
			this.miZoom150 = new System.Windows.Forms.MenuItem();
			this.miZoom200 = new System.Windows.Forms.MenuItem();
			this.miZoom500 = new System.Windows.Forms.MenuItem();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.SuspendLayout();
			// 
			// diagramView
			// 
			this.diagramView.AutoScroll = true;
			this.diagramView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diagramView.Location = new System.Drawing.Point(0, 28);
			this.diagramView.Name = "diagramView";
			this.diagramView.Size = new System.Drawing.Size(608, 276);
			this.diagramView.TabIndex = 0;
			this.diagramView.Zoom = 1F;
			// 
			// toolbarsImages
			// 
			this.toolbarsImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.toolbarsImages.ImageSize = new System.Drawing.Size(16, 16);
			this.toolbarsImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolbarsImages.ImageStream")));
			this.toolbarsImages.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// drawBar
			// 
			this.drawBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.drawBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnSave,
            this.btnPrint,
            this.btnPrintPreview,
            this.btnCheckIt,
            this.btnSeparator0,
            this.btnSelect,
            this.Separator1,
            this.btnBeginBlock,
            this.btnEndBlock,
            this.btnRouteV,
            this.btnRouteH,
            this.btnManual,
            this.btnImpl,
            this.btnSubProc,
            this.btnBlock,
            this.Separator2,
            this.btnUncondition,
            this.btnCondition,
            this.btnOtherwise,
            this.btnException,
            this.Separator3,
            this.btnDeleteBlock,
            this.btnClean,
            this.Separator4,
            this.tbtnZoomOut,
            this.tbtnZoomSelect,
            this.tbtnZoomIn,
            this.tbtnFitToPage});
			this.drawBar.DropDownArrows = true;
			this.drawBar.ImageList = this.toolbarsImages;
			this.drawBar.Location = new System.Drawing.Point(0, 0);
			this.drawBar.Name = "drawBar";
			this.drawBar.ShowToolTips = true;
			this.drawBar.Size = new System.Drawing.Size(608, 28);
			this.drawBar.TabIndex = 2;
			this.drawBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.drawBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.drawBar_ButtonClick);
			// 
			// btnSave
			// 
			this.btnSave.ImageIndex = 20;
			this.btnSave.ToolTipText = "Сохранить  сделанные изменения";
			// 
			// btnPrint
			// 
			this.btnPrint.ImageIndex = 24;
			this.btnPrint.ToolTipText = "Печать диаграммы";
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.ImageIndex = 23;
			this.btnPrintPreview.ToolTipText = "Вызов окна предварительного просмотра";
			// 
			// btnCheckIt
			// 
			this.btnCheckIt.ImageIndex = 21;
			this.btnCheckIt.ToolTipText = "Проверить коректность диаграммы";
			// 
			// btnSeparator0
			// 
			this.btnSeparator0.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnSelect
			// 
			this.btnSelect.ImageIndex = 18;
			this.btnSelect.Pushed = true;
			this.btnSelect.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnSelect.ToolTipText = "Выбор";
			// 
			// Separator1
			// 
			this.Separator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnBeginBlock
			// 
			this.btnBeginBlock.ImageIndex = 6;
			this.btnBeginBlock.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnBeginBlock.ToolTipText = "Стартовый этап";
			// 
			// btnEndBlock
			// 
			this.btnEndBlock.ImageIndex = 7;
			this.btnEndBlock.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnEndBlock.ToolTipText = "Конечный этап";
			// 
			// btnRouteV
			// 
			this.btnRouteV.ImageIndex = 9;
			this.btnRouteV.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnRouteV.ToolTipText = "Вертикальный блок пустой операции";
			// 
			// btnRouteH
			// 
			this.btnRouteH.ImageIndex = 8;
			this.btnRouteH.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnRouteH.ToolTipText = "Горизонтальный блок пустой операции";
			// 
			// btnManual
			// 
			this.btnManual.ImageIndex = 12;
			this.btnManual.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnManual.ToolTipText = "Ручная операция";
			// 
			// btnImpl
			// 
			this.btnImpl.ImageIndex = 10;
			this.btnImpl.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnImpl.ToolTipText = "Вызов внешней процедуры";
			// 
			// btnSubProc
			// 
			this.btnSubProc.ImageIndex = 13;
			this.btnSubProc.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnSubProc.ToolTipText = "Подпроцесс";
			// 
			// btnBlock
			// 
			this.btnBlock.ImageIndex = 11;
			this.btnBlock.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnBlock.ToolTipText = "Выполнение блока операций";
			// 
			// Separator2
			// 
			this.Separator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnUncondition
			// 
			this.btnUncondition.ImageIndex = 14;
			this.btnUncondition.ToolTipText = "Безусловный переход";
			// 
			// btnCondition
			// 
			this.btnCondition.ImageIndex = 15;
			this.btnCondition.ToolTipText = "Условный переход";
			// 
			// btnOtherwise
			// 
			this.btnOtherwise.ImageIndex = 16;
			this.btnOtherwise.ToolTipText = "Переход по умолчанию";
			// 
			// btnException
			// 
			this.btnException.ImageIndex = 17;
			this.btnException.ToolTipText = "переход по ошибке";
			// 
			// Separator3
			// 
			this.Separator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnDeleteBlock
			// 
			this.btnDeleteBlock.ImageIndex = 19;
			this.btnDeleteBlock.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.btnDeleteBlock.ToolTipText = "Удалить";
			// 
			// btnClean
			// 
			this.btnClean.ImageIndex = 22;
			this.btnClean.ToolTipText = "Очистить содержимое диаграммы";
			// 
			// Separator4
			// 
			this.Separator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tbtnZoomOut
			// 
			this.tbtnZoomOut.ImageIndex = 39;
			this.tbtnZoomOut.ToolTipText = "Уменьшить";
			// 
			// tbtnZoomSelect
			// 
			this.tbtnZoomSelect.ImageIndex = 25;
			this.tbtnZoomSelect.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbtnZoomSelect.DropDownMenu = this.zoomMenu;
			this.tbtnZoomSelect.ToolTipText = "Выбор масштаба";
			// 
			// tbtnZoomIn
			// 
			this.tbtnZoomIn.ImageIndex = 38;
			this.tbtnZoomIn.ToolTipText = "Увеличить";
			// 
			// tbtnFitToPage
			// 
			this.tbtnFitToPage.ImageIndex = 35;
			this.tbtnFitToPage.ToolTipText = "Показать всю диаграмму";
			// 
			// zoomMenu
			// 
			this.zoomMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.miZoom10,
            this.miZoom25,
            this.miZoom50,
            this.miZoom75,
            this.miZoom100,
            this.miZoom150,
            this.miZoom200,
            this.miZoom500});
			this.zoomMenu.Popup += new System.EventHandler(this.zoomMenu_Popup);
			// 
			// miZoom10
			// 
			this.miZoom10.Index = 0;
			this.miZoom10.Text = "10%";
			this.miZoom10.Click += new System.EventHandler(this.miZoom10_Click);
			// 
			// miZoom25
			// 
			this.miZoom25.Index = 1;
			this.miZoom25.Text = "25%";
			this.miZoom25.Click += new System.EventHandler(this.miZoom25_Click);
			// 
			// miZoom50
			// 
			this.miZoom50.Index = 2;
			this.miZoom50.Text = "50%";
			this.miZoom50.Click += new System.EventHandler(this.miZoom50_Click);
			// 
			// miZoom75
			// 
			this.miZoom75.Index = 3;
			this.miZoom75.Text = "75%";
			this.miZoom75.Click += new System.EventHandler(this.miZoom75_Click);
			// 
			// miZoom100
			// 
			this.miZoom100.Checked = true;
			this.miZoom100.DefaultItem = true;
			this.miZoom100.Index = 4;
			this.miZoom100.Text = "100%";
			this.miZoom100.Click += new System.EventHandler(this.miZoom100_Click);
			// 
			// miZoom150
			// 
			this.miZoom150.Index = 5;
			this.miZoom150.Text = "150%";
			this.miZoom150.Click += new System.EventHandler(this.miZoom150_Click);
			// 
			// miZoom200
			// 
			this.miZoom200.Index = 6;
			this.miZoom200.Text = "200%";
			this.miZoom200.Click += new System.EventHandler(this.miZoom200_Click);
			// 
			// miZoom500
			// 
			this.miZoom500.Index = 7;
			this.miZoom500.Text = "500%";
			this.miZoom500.Click += new System.EventHandler(this.miZoom500_Click);
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Location = new System.Drawing.Point(145, 17);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;
			// 
			// WorkFlowView
			// 
			this.Controls.Add(this.diagramView);
			this.Controls.Add(this.drawBar);
			this.Name = "WorkFlowView";
			this.Size = new System.Drawing.Size(608, 304);
			this.ResumeLayout(false);

		}
		#endregion

		#region Tools
		private void drawBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if(diagramView.Page == null)
				return;
			if (e.Button.Style == System.Windows.Forms.ToolBarButtonStyle.ToggleButton)
			{
				foreach (System.Windows.Forms.ToolBarButton button in drawBar.Buttons)
				{
					if (button != e.Button && button.Style == System.Windows.Forms.ToolBarButtonStyle.ToggleButton)
						button.Pushed = false;
				}
			}
			if (e.Button == btnSelect) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.Select;
			}
			else if (e.Button == btnBeginBlock) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawBegin;
			}
			else if (e.Button == btnEndBlock) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawEnd;
			}
			else if (e.Button == btnRouteV) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawVertRoute;
			}
			else if (e.Button == btnRouteH) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawHorizRoute;
			}
			else if (e.Button == btnManual) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawManual;
			}
			else if (e.Button == btnImpl) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawImplementation;
			}
			else if (e.Button == btnSubProc) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawSubProc;
			}
			else if (e.Button == btnBlock) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.DrawBlock;
			}
			else if (e.Button == btnCondition) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.CondConnect;
			}
			else if (e.Button == btnUncondition) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.UncondConnect;
			}
			else if (e.Button == btnOtherwise) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.OtherwiseConnect;
			}
			else if (e.Button == btnException) 
			{
				diagramView.Page.ActiveTool = diagramView.Page.ToolBox.ErrorConnect;
			}
			
			if (e.Button == tbtnZoomSelect) 
			{
				miZoom100.PerformClick();
			}
			else if (e.Button == tbtnZoomIn) 
			{
				ExecNextZoom();
			}
			else if (e.Button == tbtnZoomOut) 
			{
				ExecPrevZoom();
			}
			else if (e.Button == tbtnFitToPage) 
			{
				FitDiagramToView();
			}
		}
		private void miZoom10_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 0.1f;
			CheckMenuItem(miZoom10);
		}
		private void CheckMenuItem(System.Windows.Forms.MenuItem menuItem)
		{
			foreach(System.Windows.Forms.MenuItem item in zoomMenu.MenuItems)
			{
				item.Checked = (item == menuItem);
			}
		}

		private void miZoom25_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 0.25f;
			CheckMenuItem(miZoom25);
		}

		private void miZoom50_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 0.5f;
			CheckMenuItem(miZoom50);
		}

		private void miZoom75_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 0.75f;
			CheckMenuItem(miZoom75);
		}

		private void miZoom100_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 1.0f;
			CheckMenuItem(miZoom100);
		}

		private void miZoom150_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 1.5f;
			CheckMenuItem(miZoom150);
		}

		private void miZoom200_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 2f;
			CheckMenuItem(miZoom200);
		}

		private void miZoom500_Click(object sender, System.EventArgs e)
		{
			diagramView.Zoom = 5f;
			CheckMenuItem(miZoom500);
		}
		private void ExecPrevZoom()
		{
			for (int cnt = 1; cnt < zoomMenu.MenuItems.Count; cnt++)
			{
				if (zoomMenu.MenuItems[cnt].Checked) 
				{
					zoomMenu.MenuItems[cnt - 1].PerformClick();
					break;
				}
			}	
		}
		private void ExecNextZoom()
		{
			for (int cnt = 0; cnt < zoomMenu.MenuItems.Count - 1; cnt++)
			{
				if (zoomMenu.MenuItems[cnt].Checked) 
				{
					zoomMenu.MenuItems[cnt + 1].PerformClick();
					break;
				}
			}	
		}

		private void FitDiagramToView()
		{
			System.Drawing.Size pageSize = diagramView.Page.Size;
			System.Drawing.Size viewSize = diagramView.VisibleRect.Size;
			float widthRatio = viewSize.Width / ((float)pageSize.Width);
			float heightRatio = viewSize.Height / ((float)pageSize.Height);
			diagramView.Zoom = (System.Math.Min(widthRatio, heightRatio)) * diagramView.Zoom;
		}

		private void zoomMenu_Popup(object sender, System.EventArgs e)
		{
		}
		#endregion
	}
}
