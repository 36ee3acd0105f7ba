/*
 * Hosts a ChartDirector chart in a DevExpress user control and redraws it from a bound source: a
 * DataTable, a named table in a DataSet, or an IChartDataProvider. Setting DataSource or
 * DataMember unhooks the old change events, hooks the new ones and calls RefreshChart.
 * RefreshChart reads the source into row labels, series names and series values. It then builds an
 * XY, pie or polar chart sized from the control and ChartProperties, adds a title and legend, and
 * hands the image to the viewer. Row changes, provider updates, property updates, resizes and the
 * right-click menu all lead back to RefreshChart.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ChartDirector;
using DevExpress.XtraBars;
using DataSet = System.Data.DataSet;

namespace Lanvafen.Charting
{
	public class Chart : DevExpress.XtraEditors.XtraUserControl
	{
		private ChartDirector.WinChartViewer winChartViewer;
		private ContextMenu contextMenu;
		/// <summary>
		/// Holds the chart built by the last RefreshChart; it is set to null at the start of each
		/// refresh and stays null when there is no data or the chart type is unknown.
		/// </summary>
		private BaseChart m_BaseChart = null;
		private ChartProperties m_Properties;
		private object m_DataSource = null;
		private string m_DataMember;
		/// <summary>
		/// Category labels, one per data row: the x-axis labels, pie sector labels or polar angular
		/// labels.
		/// </summary>
		private string[] m_Labels;
		/// <summary>
		/// Series names, one per entry of m_Data and in the same order; the drawing loops index it
		/// in step with m_Data.
		/// </summary>
		private string[] m_Labels2;
		/// <summary>
		/// Series values indexed as [series][row], so each inner array is one column of the source
		/// table.
		/// </summary>
		private double[][] m_Data;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemType;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeparator;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPie;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLine;
        private DevExpress.XtraBars.BarSubItem barSubItemType;
        private DevExpress.XtraBars.BarCheckItem barCheckItemBar;
        private DevExpress.XtraBars.BarCheckItem barCheckItemPie;
        private DevExpress.XtraBars.BarCheckItem barCheckItemLine;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProperties;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveAs;
        private DevExpress.XtraBars.BarCheckItem barCheckItemStacked;
        private DevExpress.XtraBars.BarCheckItem barCheckItemPercentage;
        private DevExpress.XtraBars.BarCheckItem barCheckItemSpline;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Chart()
		{
			InitializeComponent();
			m_Properties = new ChartProperties();
			// The handler is attached to this instance only; the Properties setter moves it when
			// the object is replaced.
			m_Properties.PropertyUpdated += new EventHandler(this_RefreshChart);
		}

	
		[Browsable(false)]
		public BaseChart BaseChart
		{
			get
			{
				// Null until a refresh has drawn a chart.
				return m_BaseChart;
			}
		}
		
		[Browsable(false)]
		public ChartProperties Properties
		{
			get
			{
				return m_Properties;
			}
			set
			{
				// Unhooking with a new delegate works because delegates compare equal by target
				// and method; the value must not be null, since the next lines dereference it.
				m_Properties.PropertyUpdated -= new EventHandler(this_RefreshChart);
				m_Properties = value;
				m_Properties.PropertyUpdated += new EventHandler(this_RefreshChart);
			}
		}

		[Browsable(false)]
		public object DataSource
		{
			get
			{
				return m_DataSource;
			}
			set
			{
				// Must run before the field changes, because ReleaseBinding reads the old source
				// and member to find which table to unhook.
				ReleaseBinding();
				m_DataSource = value;
				// A DataSet cannot be read until a table is named. With no DataMember the binding
				// and drawing wait. The DataMember setter then binds the table and refreshes.
				if (m_DataSource is DataSet)
				{
					if (m_DataMember == null || m_DataMember == "")
					{
						return;
					}
				}
				InitializeBinding();
				RefreshChart();
			}
		}

		[Browsable(false)]
		public string DataMember
		{
			get
			{
				return m_DataMember;
			}
			set
			{
				// Only a DataSet's hooked table depends on the member name, so other sources keep
				// their bindings.
				if (m_DataSource is DataSet)
					ReleaseBinding();
				m_DataMember = value;
				// For a DataTable or provider the member name is stored but has no effect, so no
				// rebind or redraw happens.
				if ( m_DataSource == null || !(m_DataSource is DataSet))
					return;

				InitializeBinding();
				RefreshChart();
			}
		}

		[Browsable(false)]
		public DevExpress.XtraBars.PopupMenu PopupMenu
		{
			get
			{
				return popupMenu1;
			}
		}


		/// <summary>
		/// Subscribes so that every row change or deletion, or every provider DataUpdated event,
		/// triggers a full RefreshChart; a bulk load therefore redraws once per row. If a DataSet
		/// has no table with the current member name, nothing is hooked.
		/// </summary>
		private void InitializeBinding()
		{
			if (DataSource is DataTable)
			{
				DataTable dt = (DataTable)DataSource;
				dt.RowChanged += new DataRowChangeEventHandler(DataTable_Changed);
				dt.RowDeleted += new DataRowChangeEventHandler(DataTable_Changed);
			}
			else if (DataSource is DataSet)
			{
				DataTable dt = ((DataSet)DataSource).Tables[this.DataMember];
				if (dt != null)
				{
					dt.RowChanged += new DataRowChangeEventHandler(DataTable_Changed);
					dt.RowDeleted += new DataRowChangeEventHandler(DataTable_Changed);
				}
			}
			else if (DataSource is IChartDataProvider)
			{
				IChartDataProvider provider = (IChartDataProvider )DataSource;
				provider.DataUpdated += new EventHandler(this_RefreshChart);
			}
		}

		private void ReleaseBinding()
		{
			// Works out the table from the current fields, so it must be called while they still
			// hold the values that InitializeBinding used.
			DataTable dt = null;
			if (m_DataSource is DataTable)
				dt = (DataTable)m_DataSource;
			else if (m_DataSource is DataSet && m_DataMember != null && m_DataMember != "")
				dt = ((DataSet)m_DataSource).Tables[m_DataMember];
			else if (m_DataSource is IChartDataProvider)
				((IChartDataProvider)m_DataSource).DataUpdated -= new EventHandler(this_RefreshChart);
			if (dt != null)
			{
				dt.RowChanged -= new DataRowChangeEventHandler(DataTable_Changed);
				dt.RowDeleted -= new DataRowChangeEventHandler(DataTable_Changed);
			}
		}


		/// <summary>
		/// Обновляет отображение диаграммы
		/// </summary>
		public void RefreshChart()
		{
			// Cleared first so that a failed or empty refresh leaves no chart behind;
			// Chart_SizeChanged uses this field to decide whether to redraw.
			m_BaseChart = null;
			RefreshData();
			if (m_Data == null)
				return;

			// The five XY types share one drawing path and differ only in the layer DrawXYChart
			// adds.
			if (m_Properties.ChartType == ChartTypes.BarChart 
				|| m_Properties.ChartType == ChartTypes.LineChart 
				|| m_Properties.ChartType == ChartTypes.Stacked 
				|| m_Properties.ChartType == ChartTypes.Percentage 
				|| m_Properties.ChartType == ChartTypes.Spline)
				DrawXYChart();
			else if (m_Properties.ChartType == ChartTypes.PieChart)
				DrawPieChart();
			else if (m_Properties.ChartType == ChartTypes.Polar)
				DrawPolarChart();
			else
				MessageBox.Show(this, "Неизвестный тип диаграммы " + m_Properties.ChartType.ToString(),
					"Тип диаграммы", MessageBoxButtons.OK, MessageBoxIcon.Error);
			
			if (m_BaseChart != null)
			{
				// Title, legend and colors are applied only after a draw method has created the
				// chart object.
				m_BaseChart.addTitle(m_Properties.Title);
				if (m_Properties.UseLegend)
				{
					if (m_Properties.LegendLocation == LegendLocationTypes.Left)
					{
						// Left legend sits at x = 2, halfway down, with a width set from the left
						// margin. For a 352-pixel control with LeftSpace 20 this is 352 * 20 / 100
						// - 20 = 50.
						LegendBox layer = m_BaseChart.addLegend(2, this.Height / 2);
						layer.setWidth(this.Width * m_Properties.LeftSpace / 100 - 20);
					}
					else if (m_Properties.LegendLocation == LegendLocationTypes.Right)
					{
						// The x position uses the chart width, which DrawXYChart may have widened,
						// so the legend follows the right margin of the widened chart. For chart
						// width 370, control width 352 and RightSpace 10: 370 - 35 + 15 = 350.
						LegendBox layer = m_BaseChart.addLegend(m_Properties.Width - this.Width * m_Properties.RightSpace / 100 + 15, this.Height / 2);
						layer.setWidth(this.Width * m_Properties.RightSpace / 100 - 20);
					}
					else if (m_Properties.LegendLocation == LegendLocationTypes.TopLeft)
					{
						LegendBox layer = m_BaseChart.addLegend(2, 2);
						layer.setWidth(this.Width * m_Properties.LeftSpace / 100 - 20);
					}
					else if (m_Properties.LegendLocation == LegendLocationTypes.TopRight)
					{
						LegendBox layer = m_BaseChart.addLegend(m_Properties.Width - this.Width * m_Properties.RightSpace / 100 + 15, 2);
						layer.setWidth(this.Width * m_Properties.RightSpace / 100 - 20);
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("Не реализовано");
					}
				}

				m_BaseChart.setBackground(m_Properties.Background);
				m_BaseChart.setColor(0xFFFFFF, m_Properties.Color);

				// Renders the finished chart and shows it in the viewer; nothing is drawn on
				// screen before this line.
				winChartViewer.Image = m_BaseChart.makeImage();
			}
		}

		/// <summary>
		/// Заполняет ширину и высоту графика
		/// текущими значениями ширины и высоты контрола
		/// </summary>
		private void PrepareChart()
		{
			m_Properties.Width = this.Size.Width;
			m_Properties.Height = this.Size.Height;
		}

		/// <summary>
		/// Получает данные для диаграммы из связанного источника
		/// </summary>
		private void RefreshData()
		{
			// With no source there is nothing to draw, and RefreshChart returns as soon as it sees
			// m_Data is null.
			if (m_DataSource == null)
			{
				m_Data = null;
				return;
			}

			if (m_DataSource is DataTable)
			{
				DataTable dt = (DataTable)m_DataSource;
				FillDataFromDataTable(dt);
			}
			else
			if (m_DataSource is DataSet)
			{
				// With a DataSet source, a refresh requires a non-empty DataMember or this throws.
				if (m_DataMember == null || m_DataMember == string.Empty)
					throw new ArgumentNullException("DataMember");
				DataTable dt = ((DataSet)m_DataSource).Tables[m_DataMember];
				if (dt == null)
				{
					MessageBox.Show("Таблица " + m_DataMember + " отсутствует в Dataset",
						"Таблица", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				FillDataFromDataTable(dt);
			}
			else
			if (m_DataSource is IChartDataProvider)
			{
				IChartDataProvider provider = (IChartDataProvider)m_DataSource;
				// Provider arrays are taken as they are, so their shape must match what
				// FillDataFromDataTable builds: one label per row, one name per series.
				m_Labels = provider.Labels;
				m_Labels2	= provider.Labels2;
				m_Data = provider.Data;
			}
		}

		/// <summary>
		/// Column 0 supplies the row labels and every later column becomes one series named after
		/// its column. For columns Month, Sales and Cost this gives the Month values as labels and
		/// two series, Sales and Cost. A one-column table yields zero series.
		/// </summary>
		private void FillDataFromDataTable(DataTable dt)
		{
			DBTable dataTable = new DBTable(dt);
			m_Labels = dataTable.getColAsString(0);
			m_Labels2 = new string[dt.Columns.Count - 1];
			m_Data = new double[dt.Columns.Count - 1][];
			for (int col = 1; col < dt.Columns.Count; ++col)
			{
				m_Labels2[col - 1] = dt.Columns[col].ColumnName;
				m_Data[col - 1] = dataTable.getCol(col);
			}
		}


		private void DrawXYChart()
		{
    		int totalWidth;
			// Scrolling mode gives each label HorizontalStep pixels plus both margins and never
			// goes below the control width. With 10 labels, step 30, width 352 and 10% margins:
			// 300 + 35 + 35 = 370.
			if (!m_Properties.IsScaleInBands)
			{
                totalWidth = m_Properties.HorizontalStep * m_Labels.Length +
                    this.Width * m_Properties.LeftSpace / 100 +
                    this.Width * m_Properties.RightSpace / 100;

				// Width is written inside a BeginUpdate bracket that is closed by clearing
				// m_IsUpdating directly.
				m_Properties.BeginUpdate();
				m_Properties.Width = Math.Max(totalWidth, this.Width);
				m_Properties.m_IsUpdating = false;
			}
			else
			{
				m_Properties.BeginUpdate();
				// Band mode keeps the control width while each label gets more than 15 pixels;
				// otherwise it allows 15 pixels per label plus the margins. With 30 labels on 352
				// pixels, 352 / 30 = 11, so the width becomes 450 + 35 + 35 = 520.
				m_Properties.Width = m_Labels.Length == 0 || this.Width / m_Labels.Length > 15 ? this.Width : 
                    m_Labels.Length*15 + this.Width * m_Properties.LeftSpace / 100 +
                    this.Width * m_Properties.RightSpace / 100;
				m_Properties.m_IsUpdating = false;
			}

			m_BaseChart = new XYChart(m_Properties.Width, m_Properties.Height);
			XYChart chart = (XYChart)m_BaseChart;
			chart.xAxis().setTitle(m_Properties.XAxisTitle);
			chart.yAxis().setTitle(m_Properties.YAxisTitle);
			// Margins come from the control size and the plot width from the chart width, so
			// widening the chart widens only the plot area. Vertical space is whatever TopSpace
			// and BottomSpace leave as a percentage of the control height.
			chart.setPlotArea(this.Width * m_Properties.LeftSpace / 100,
				this.Height * m_Properties.TopSpace / 100, 
				m_Properties.Width - this.Width * m_Properties.LeftSpace / 100 - this.Width * m_Properties.RightSpace / 100,
				this.Height * (100 - m_Properties.TopSpace - m_Properties.BottomSpace) / 100);
			chart.setColor(0xCCCCCC, m_Properties.Color);
			

			chart.xAxis().setLabels(m_Labels).setFontAngle(m_Properties.LabelsAngle);
			Layer layer = null;
			if (m_Properties.ChartType == ChartTypes.BarChart)
				layer = chart.addBarLayer2(ChartDirector.Chart.Side, 0); 
			else if (m_Properties.ChartType == ChartTypes.LineChart)
				layer = chart.addLineLayer2();
			else if (m_Properties.ChartType == ChartTypes.Stacked)
				layer = chart.addBarLayer2(ChartDirector.Chart.Stack, 0); 
			else if (m_Properties.ChartType == ChartTypes.Percentage)
				layer = chart.addBarLayer2(ChartDirector.Chart.Percentage, 0); 
			else if (m_Properties.ChartType == ChartTypes.Spline)
				layer = chart.addSplineLayer();
			else
			{
				MessageBox.Show(this, "Неизвестный тип диаграммы " + m_Properties.ChartType.ToString(),
					"Тип диаграммы", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			if (m_Properties.ShowValues)
			{
				layer.setDataLabelStyle();
			}
			// Adds one data set per series, named from m_Labels2 at the same index; set3D is
			// applied to the layer once per series.
			int i = 0;
			foreach (double[] dataSet in m_Data)
			{
				ChartDirector.DataSet t = layer.addDataSet(dataSet);
				t.setDataName(m_Labels2[i++]);
				if (m_Properties.Use3D)
					layer.set3D();
			}
		}

		private void DrawPieChart()
		{
			m_Properties.BeginUpdate();
			m_Properties.Width = this.Width;
			m_Properties.m_IsUpdating = false;
			m_BaseChart = new PieChart(m_Properties.Width, m_Properties.Height);
			PieChart chart = (PieChart)m_BaseChart;
			// The pie is centred with a radius of 0.7 of the shorter half-side. For a 352 x 296
			// control the centre is (176, 148) and the radius is (int)(148 * 0.7) = 103.
			int centerX = m_Properties.Width / 2;
			int centerY = m_Properties.Height / 2;
			chart.setPieSize(centerX, centerY, (int)(Math.Min(centerX, centerY) * 0.7));
			// Only the first series is plotted as sectors; with no series an empty array is used.
			chart.setData((m_Data.Length>0 ? m_Data[0] : new double[0]), m_Labels);
			if (m_Properties.Use3D)
			{
				// When a second series exists it is passed to set3D; otherwise the default 3D call
				// is used.
				if (m_Data.Length > 1)
				{
					chart.set3D(m_Data[1]);
				}
				else
				{
					chart.set3D();
				}
			}
			// A negative ExplodeGroupEndSector turns exploding off; any value of -1 or lower skips
			// the call.
			if (m_Properties.ExplodeGroupEndSector > -1)
			{
				chart.setExplodeGroup(m_Properties.ExplodeGroupStartSector,
					m_Properties.ExplodeGroupEndSector);
			}
		}

		private void DrawPolarChart()
		{
			m_Properties.BeginUpdate();
			m_Properties.Width = this.Width;
			m_Properties.m_IsUpdating = false;
			m_BaseChart = new PolarChart(m_Properties.Width, m_Properties.Height);
			PolarChart chart = (PolarChart)m_BaseChart;
			int centerX = m_Properties.Width / 2;
			int centerY = m_Properties.Height / 2;
			// Uses the same centre and 0.7 radius rule as the pie chart.
			chart.setPlotArea(centerX, centerY, (int)(Math.Min(centerX, centerY) * 0.7));
			chart.angularAxis().setLabels(m_Labels);
			int color = unchecked((int)0xFFFF0008);
			int index = 0;
			foreach (double[] data in m_Data)
			{
				// Each series takes the color for the next value of a counter that starts at a
				// fixed constant. Its low 24 bits are kept and the high byte is taken from the
				// constant mask.
				int c = chart.getColor(color++);
				chart.addAreaLayer(data, unchecked((int)0xAA000000) | (c & 0xFFFFFF), m_Labels2[index++]);
				// Each series is drawn twice, as a filled area and as an outline line over the
				// same data.
				chart.addLineLayer(data);
			}
		}

		public void ShowPropertiesDialog()
		{
			// Opens the dialog modally, and the using block disposes the form when it closes.
			using (Form frm = new ChartPropertiesForm(m_Properties))
			{
				if (frm != null)
					frm.ShowDialog();
			}
		}
		
		private void bar_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The clicked item is cast to BarCheckItem and passed to CheckMenuItem, which
			// dereferences it; the menu click handlers that follow work the same way.
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.BarChart;
			RefreshChart();
		}

		private void line_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.LineChart;
			RefreshChart();
		}

		private void pie_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.PieChart;
			RefreshChart();
		}


		private void stacked_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.Stacked;
			RefreshChart();
		}

		private void percentage_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.Percentage;
			RefreshChart();
		}

		private void spline_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.Spline;
			RefreshChart();
		}

		private void polar_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarCheckItem clickedMenuItem = e.Item as DevExpress.XtraBars.BarCheckItem;
			CheckMenuItem(clickedMenuItem);
			m_Properties.ChartType = ChartTypes.Polar;
			RefreshChart();
		}

		private void CheckMenuItem(DevExpress.XtraBars.BarCheckItem item)
		{
            // Clears every entry under the chart-type submenu so that the clicked one ends up as
            // the only checked item; every link there must hold a BarCheckItem.
            foreach (DevExpress.XtraBars.BarCheckItemLink link in ((BarCustomContainerItem)this.barSubItemType).ItemLinks) 
				(link.Item as DevExpress.XtraBars.BarCheckItem).Checked = false;
			item.Checked = true;
		}
		
		private void properties_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ShowPropertiesDialog();
		}
		
		
		private void SavePicture_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "JPG-файлы (*.jpg)|*.jpg|PNG-файлы (*.png)|*.png|All files (*.*)|*.*";
			// The dialog is always shown, but the file is written only when a chart has already
			// been built.
			if (dlg.ShowDialog() == DialogResult.OK && m_BaseChart != null)
			{
				m_BaseChart.makeChart(dlg.FileName);
			}
		}

		private void Chart_SizeChanged(object sender, EventArgs e)
		{
			// Only the height is stored here, because the draw methods recompute the width from
			// the control each time. Redrawing only when a chart exists keeps an unbound control
			// from drawing.
			m_Properties.Height = this.Size.Height;
			if (m_BaseChart != null)
				RefreshChart();
		}

		private void DataTable_Changed(object sender, DataRowChangeEventArgs e)
		{
			RefreshChart();
		}

		private void this_RefreshChart(object sender, EventArgs e)
		{
			RefreshChart();
		}

		private void Chart_MouseUp(object sender, MouseEventArgs e)
		{
			// Attached to both the viewer and the control; Control.MousePosition is in screen
			// coordinates, which is what ShowPopup takes.
			if (e.Button == MouseButtons.Right)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the viewer, the popup menu and the bar manager. The popup holds a chart-type
		/// submenu of seven check items, with bar checked at start, plus Save As and Properties.
		/// Each menu item is wired to its handler, and SizeChanged and MouseUp are attached after
		/// the initial size is set.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Chart));
            this.winChartViewer = new ChartDirector.WinChartViewer();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.barSubItemType = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemBar = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemPie = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemLine = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemStacked = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemPercentage = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemSpline = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemProperties = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItemType = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemSeparator = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemBar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPie = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLine = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // winChartViewer
            // 
            this.winChartViewer.Location = new System.Drawing.Point(0, 0);
            this.winChartViewer.Name = "winChartViewer";
            this.winChartViewer.Size = new System.Drawing.Size(352, 296);
            this.winChartViewer.TabIndex = 0;
            this.winChartViewer.TabStop = false;
            this.winChartViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Chart_MouseUp);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemType),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProperties, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuAppearance.SideStrip.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barSubItemType
            // 
            this.barSubItemType.Caption = "Тип диаграммы";
            this.barSubItemType.Id = 6;
            this.barSubItemType.ImageIndex = 0;
            this.barSubItemType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPie),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemStacked),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPercentage),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemSpline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1)});
            this.barSubItemType.Name = "barSubItemType";
            // 
            // barCheckItemBar
            // 
            this.barCheckItemBar.Caption = "Столбчатая";
            this.barCheckItemBar.Checked = true;
            this.barCheckItemBar.Id = 10;
            this.barCheckItemBar.ImageIndex = 1;
            this.barCheckItemBar.Name = "barCheckItemBar";
            this.barCheckItemBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Click);
            // 
            // barCheckItemPie
            // 
            this.barCheckItemPie.Caption = "Круговая";
            this.barCheckItemPie.Id = 11;
            this.barCheckItemPie.ImageIndex = 2;
            this.barCheckItemPie.Name = "barCheckItemPie";
            this.barCheckItemPie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pie_Click);
            // 
            // barCheckItemLine
            // 
            this.barCheckItemLine.Caption = "Линейная";
            this.barCheckItemLine.Id = 12;
            this.barCheckItemLine.ImageIndex = 3;
            this.barCheckItemLine.Name = "barCheckItemLine";
            this.barCheckItemLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.line_Click);
            // 
            // barCheckItemStacked
            // 
            this.barCheckItemStacked.Caption = "С накоплением";
            this.barCheckItemStacked.Id = 14;
            this.barCheckItemStacked.ImageIndex = 4;
            this.barCheckItemStacked.Name = "barCheckItemStacked";
            this.barCheckItemStacked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stacked_Click);
            // 
            // barCheckItemPercentage
            // 
            this.barCheckItemPercentage.Caption = "Нормированная";
            this.barCheckItemPercentage.Id = 15;
            this.barCheckItemPercentage.ImageIndex = 5;
            this.barCheckItemPercentage.Name = "barCheckItemPercentage";
            this.barCheckItemPercentage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.percentage_Click);
            // 
            // barCheckItemSpline
            // 
            this.barCheckItemSpline.Caption = "Сглаженная";
            this.barCheckItemSpline.Id = 16;
            this.barCheckItemSpline.ImageIndex = 6;
            this.barCheckItemSpline.Name = "barCheckItemSpline";
            this.barCheckItemSpline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.spline_Click);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "Лепестковая";
            this.barCheckItem1.Id = 17;
            this.barCheckItem1.ImageIndex = 7;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barCheckItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.polar_Click);
            // 
            // barButtonItemSaveAs
            // 
            this.barButtonItemSaveAs.Caption = "Сохранить как..";
            this.barButtonItemSaveAs.Id = 13;
            this.barButtonItemSaveAs.ImageIndex = 8;
            this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            this.barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SavePicture_Click);
            // 
            // barButtonItemProperties
            // 
            this.barButtonItemProperties.Caption = "Свойства";
            this.barButtonItemProperties.Id = 4;
            this.barButtonItemProperties.ImageIndex = 9;
            this.barButtonItemProperties.Name = "barButtonItemProperties";
            this.barButtonItemProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.properties_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemType,
            this.barStaticItemSeparator,
            this.barButtonItemProperties,
            this.barSubItem1,
            this.barSubItemType,
            this.barButtonItemBar,
            this.barButtonItemPie,
            this.barButtonItemLine,
            this.barCheckItemBar,
            this.barCheckItemPie,
            this.barCheckItemLine,
            this.barButtonItemSaveAs,
            this.barCheckItemStacked,
            this.barCheckItemPercentage,
            this.barCheckItemSpline,
            this.barCheckItem1});
            this.barManager1.MaxItemId = 18;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // barButtonItemType
            // 
            this.barButtonItemType.Caption = "Тип диаграммы";
            this.barButtonItemType.Id = 2;
            this.barButtonItemType.Name = "barButtonItemType";
            // 
            // barStaticItemSeparator
            // 
            this.barStaticItemSeparator.Caption = "----------------------------------";
            this.barStaticItemSeparator.Id = 3;
            this.barStaticItemSeparator.Name = "barStaticItemSeparator";
            this.barStaticItemSeparator.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 5;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemBar
            // 
            this.barButtonItemBar.Caption = "Столбчатая";
            this.barButtonItemBar.Id = 7;
            this.barButtonItemBar.Name = "barButtonItemBar";
            this.barButtonItemBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bar_Click);
            // 
            // barButtonItemPie
            // 
            this.barButtonItemPie.Caption = "Круговая";
            this.barButtonItemPie.Id = 8;
            this.barButtonItemPie.Name = "barButtonItemPie";
            this.barButtonItemPie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.pie_Click);
            // 
            // barButtonItemLine
            // 
            this.barButtonItemLine.Caption = "Линейная";
            this.barButtonItemLine.Id = 9;
            this.barButtonItemLine.Name = "barButtonItemLine";
            this.barButtonItemLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.line_Click);
            // 
            // Chart
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.winChartViewer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Chart";
            this.Size = new System.Drawing.Size(352, 296);
            this.SizeChanged += new System.EventHandler(this.Chart_SizeChanged);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Chart_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
