/*
 * A user control that shows a task tree on the left and a diagram page on the right, where each
 * activity is a box placed in its task's row. Tasks go in first with AddTask (parents before
 * children), then activities with AddActivity, then links with AddLink, because each call looks up
 * what the earlier one created. The DateScale box holds the chart's date range. Adding an activity
 * can widen that range and relocate every box: x is the date's share of the range times the page
 * width, and y comes from the tree row's on-screen bounds. Tree scrolling, expanding and
 * collapsing, and ResizeDate all recompute positions, while the scroll bar pans the page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using Lanvafen.FlowChart.Core;


namespace Lanvafen.FlowChart.Gantt
{
	public class GanttView : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Splitter splitter1;
		private TreeListColumn treeListColumn1;
		private TaskTreeList TaskTreeList;
		private DiagramView DiagramView;
		private System.Windows.Forms.HScrollBar DiagramScrollBar;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Reset and added back to the page after every Page.Clean, so it stays the first item on a
		/// cleared page.
		/// </summary>
		private Lanvafen.FlowChart.Gantt.DateScaleBox DateScale;

		public GanttView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// InitializeGantt uses DiagramView.Page, so it must run after InitializeComponent.
			InitializeGantt();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if( components != null )
					components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// The tree is docked left, the scroll bar at the bottom, and the diagram fills the rest;
		/// AfterExpand and AfterCollapse both go to TaskTreeList_AfterCollapse.
		/// </summary>
		private void InitializeComponent()
		{
			this.TaskTreeList = new TaskTreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.DiagramView = new Lanvafen.FlowChart.DiagramView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.DiagramScrollBar = new System.Windows.Forms.HScrollBar();
			((System.ComponentModel.ISupportInitialize)(this.TaskTreeList)).BeginInit();
			this.SuspendLayout();
			// 
			// TaskTreeList
			// 
			this.TaskTreeList.BestFitVisibleOnly = true;
			this.TaskTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																										this.treeListColumn1});
			this.TaskTreeList.Dock = System.Windows.Forms.DockStyle.Left;
			this.TaskTreeList.Location = new System.Drawing.Point(0, 0);
			this.TaskTreeList.Name = "TaskTreeList";
			this.TaskTreeList.OptionsBehavior.AllowExpandOnDblClick = false;
			this.TaskTreeList.OptionsBehavior.AutoFocusNewNode = true;
			this.TaskTreeList.OptionsBehavior.AutoMoveRowFocus = true;
			this.TaskTreeList.OptionsBehavior.AutoPopulateColumns = false;
			this.TaskTreeList.OptionsBehavior.Editable = false;
			this.TaskTreeList.OptionsBehavior.ImmediateEditor = false;
			this.TaskTreeList.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.TaskTreeList.OptionsBehavior.ShowToolTips = false;
			this.TaskTreeList.OptionsView.ShowColumns = false;
			this.TaskTreeList.OptionsView.ShowHorzLines = false;
			this.TaskTreeList.OptionsView.ShowIndicator = false;
			this.TaskTreeList.OptionsView.ShowVertLines = false;
			this.TaskTreeList.Size = new System.Drawing.Size(176, 352);
			this.TaskTreeList.TabIndex = 0;
			this.TaskTreeList.TopVisibleNodeIndexChanged += new System.EventHandler(this.TaskTreeList_TopVisibleNodeIndexChanged);
			this.TaskTreeList.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.TaskTreeList_AfterCollapse);
			this.TaskTreeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.TaskTreeList_AfterCollapse);
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.Caption = "Задачи";
			this.treeListColumn1.FieldName = "treeListColumn1";
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.VisibleIndex = 0;
			// 
			// DiagramView
			// 
			this.DiagramView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DiagramView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DiagramView.Location = new System.Drawing.Point(180, 0);
			this.DiagramView.Name = "DiagramView";
			this.DiagramView.ShowGrid = false;
			this.DiagramView.Size = new System.Drawing.Size(340, 336);
			this.DiagramView.TabIndex = 1;
			this.DiagramView.Zoom = 1F;
			this.DiagramView.SizeChanged += new System.EventHandler(this.DiagramView_SizeChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(176, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 352);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// DiagramScrollBar
			// 
			this.DiagramScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DiagramScrollBar.Location = new System.Drawing.Point(180, 336);
			this.DiagramScrollBar.Name = "DiagramScrollBar";
			this.DiagramScrollBar.Size = new System.Drawing.Size(340, 16);
			this.DiagramScrollBar.TabIndex = 3;
			this.DiagramScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DiagramScrollBar_Scroll);
			// 
			// GanttView
			// 
			this.Controls.Add(this.DiagramView);
			this.Controls.Add(this.DiagramScrollBar);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.TaskTreeList);
			this.Name = "GanttView";
			this.Size = new System.Drawing.Size(520, 352);
			((System.ComponentModel.ISupportInitialize)(this.TaskTreeList)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The range starts at DateTime.MinValue plus one second. ShiftStartDate treats MinValue as
		/// "no activity yet" and replaces it with the first activity's begin, while the extra
		/// second keeps the GetDatePoint divisor nonzero.
		/// </summary>
		private void	InitializeGantt()
		{
			TaskTreeList.ClearNodes();
			DateScale = new DateScaleBox(new Rectangle(0, 0, DiagramView.Page.Width, 20));
			DateScale.MaxSize = new Size(100000,20);
			DateScale.Font = new Font("Microsoft Sans Serif", 7, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(204)));
			DateScale.Enable = false;
			DateScale.StartDate = System.DateTime.MinValue;
			DateScale.EndDate = System.DateTime.MinValue.AddSeconds(1);
			DiagramView.Page.Add(DateScale);
		}
		
		protected int PageWidth
		{
			get
			{
				return  DiagramView.Page.Width;
			}
			set
			{
				// Changes only the width; the page height is kept.
				DiagramView.Page.Size = new Size(value, DiagramView.Page.Height);
			}
		}

		public string TaskTreeCaption
		{
			get
			{
				return this.treeListColumn1.Caption;
			}
			set
			{
				this.treeListColumn1.Caption = value;
			}
		}

		/// <summary>
		/// After Clean the scale gets back its empty range, so the next AddActivity starts a fresh
		/// range from its own dates.
		/// </summary>
		public void ClearActivities()
		{
			DiagramView.Page.Clean();

			DateScale.StartDate = System.DateTime.MinValue;
			DateScale.EndDate = System.DateTime.MinValue.AddSeconds(1);
			DiagramView.Page.Add(DateScale);
		}

		public void ClearAll()
		{
			ClearActivities();
			TaskTreeList.ClearNodes();
		}

		public System.Windows.Forms.ImageList TaskImagesList
		{
			get
			{
				return (System.Windows.Forms.ImageList)TaskTreeList.SelectImageList;
			}
			set
			{
				TaskTreeList.SelectImageList = value;
			}
		}

		public System.Windows.Forms.ImageList TaskStateImageList
		{
			get
			{
				return (System.Windows.Forms.ImageList)TaskTreeList.StateImageList;
			}
			set
			{
				TaskTreeList.StateImageList = value;
			}
		}


		public Page Page
		{
			get
			{
				return DiagramView.Page;
			}
		}

		/// <summary>
		/// The parent task must already be in the tree, or ApplicationException is thrown. If
		/// AppendNode returns something other than a TaskNode, node is null and the next line
		/// throws.
		/// </summary>
		public void AddTask(Task task, int imageIndex, int selectImageIndex, int stateImageIndex)
		{
			DevExpress.XtraTreeList.Nodes.TreeListNode parentNode = null;
			if (task.Parent != null) 
			{
				parentNode = FindTaskNode(task.Parent);
				if (parentNode == null)
					throw new System.ApplicationException("Родительская задача отсутствует в списке");
			}

			TaskNode node = TaskTreeList.AppendNode(task, parentNode) as TaskNode;
			
			node.ImageIndex = imageIndex;
			node.SelectImageIndex = selectImageIndex;
			node.StateImageIndex = stateImageIndex;
		}

		/// <summary>
		/// Throws if the activity's task has no node. CreateBox may widen the date range and move
		/// the other boxes before this box is placed.
		/// </summary>
		public void AddActivity(Activity activity)
		{
			TaskNode node = FindTaskNode(activity.Task);
			if (node == null) 
			{
				throw new System.ApplicationException("Не найдено задание.");
			}

			Box box = CreateBox(node, activity);

			DiagramView.Page.Add(box);
			// A row without row info yields a top of -1, so its box is hidden until RelocateBoxes
			// finds the row on screen.
			if (box.Top < 0)
				box.Visible = false;
			else
				box.Visible = true;

			box.Changed();
		}

		/// <summary>
		/// Both activities must already have boxes, or ArgumentException is thrown. The line is
		/// hidden when either end is hidden.
		/// </summary>
		public void AddLink(Activity from, Activity to)
		{
			GanttBox b1 = FindBox(from);
			GanttBox b2 = FindBox(to);

			if (b1 == null || b2 == null)
				throw new System.ArgumentException("Активность не найдена.");

			Line line = new Line(b1, b2);
			line.Pen.Color = System.Drawing.Color.Blue;
			DiagramView.Page.Add(line);
			if (!b1.Visible || !b2.Visible) 
				line.Visible = false;
			else
				line.Visible = true;

			// Two bends at the horizontal midpoint make an elbow: start (100,30) and finish
			// (200,60) give bends (150,30) and (150,60).
			line.Insert(1, new Point(line.Start.Position.X + (line.Finish.Position.X - line.Start.Position.X) / 2, line.Start.Position.Y));
			line.Insert(2, new Point(line.Start.Position.X + (line.Finish.Position.X - line.Start.Position.X) / 2, line.Finish.Position.Y));

			// Wait time is the target's Begin minus the source's End, negative when the two
			// overlap.
			line.ToolTipText = string.Format("Время ожидания: {0}", b2.Activity.Begin.Subtract(b1.Activity.End).ToString());
			line.Enable = false;

			line.Changed();
		}

		/// <summary>
		/// Depth-first search by Id over each root and its subtree; the first match in tree order
		/// wins when Ids repeat.
		/// </summary>
		public Task FindTask(string id)
		{
			foreach (TaskNode node in TaskTreeList.Nodes)
			{
				if (node.Task != null && node.Task.Id == id) 
					return node.Task;

				Task task = FindSubTask(id, node);
				if (task != null)
					return task;
			}

			return null;
		}

		private Task FindSubTask(string id, TaskNode node)
		{
			foreach (TaskNode subNode in node.Nodes)
			{
				if (subNode.Task != null && subNode.Task.Id == id) 
					return subNode.Task;

				Task task = FindSubTask(id, subNode);
				if (task != null)
					return task;
			}

			return null;
		}

		/// <summary>
		/// Scans every page box, including DateScale, whose Activity is null. Each box is cast with
		/// as and then dereferenced, so a box on the page that is not a GanttBox would throw.
		/// </summary>
		public Activity FindActivity(string id)
		{
			foreach (Box item in DiagramView.Page.GetBoxes())
			{
				GanttBox box = item as GanttBox;
				if (box.Activity != null && box.Activity.Id == id) 
					return box.Activity;
			}

			return null;
		}

		/// <summary>
		/// Multiplies the page width by scale, so 800 * 1.5 gives 1200, then relocates boxes and
		/// recomputes the scroll bar. The page is moved back to the left edge even when the call
		/// returns early; shrinking stops once the width is below 40, while growing is always
		/// allowed.
		/// </summary>
		public void ResizeDate(double scale)
		{
			DiagramView.Page.Location = new Point(0, 0);
			if (this.PageWidth < 40 && scale < 1) 
				return;

			this.PageWidth = (int)(this.PageWidth * scale);
			RelocateBoxes();

			this.DiagramView_SizeChanged(null, new System.EventArgs());
		}


		#region private

		/// <summary>
		/// Matches by reference, so only the same Activity instance passed to AddActivity is found.
		/// </summary>
		private GanttBox FindBox(Activity act)
		{
			foreach (Box i in DiagramView.Page.GetBoxes())
			{
				GanttBox box = i as GanttBox;
				if (box.Activity == act)
					return box;
			}

			
			return null;
		}

		/// <summary>
		/// The range is widened before the rectangle is computed, so the new box is measured
		/// against the final range; either Shift call relocates the existing boxes if it moves an
		/// end.
		/// </summary>
		private Box CreateBox(TaskNode node, Activity activity)
		{
			ShiftStartDate(activity.Begin);
			ShiftEndDate(activity.End);

			Rectangle r = GetBoxRectangle(node, activity);

			Box box = InternalCreateBox(node, activity, r);
			
			return box;
		}

		/// <summary>
		/// Override point for supplying a different box; CreateBox uses whatever this returns.
		/// </summary>
		protected virtual Box InternalCreateBox(TaskNode node, Activity activity, Rectangle r)
		{
			return new GanttBox(node, activity, r);
		}

		/// <summary>
		/// y is the tree row inset 3 pixels at top and bottom; a row with no row info gives y1 = y2
		/// = -1. Start, Finish and CheckPoint boxes are squared to the inset row height, so a
		/// 20-pixel row gives a 14 by 14 box.
		/// </summary>
		private Rectangle GetBoxRectangle(TaskNode node, Activity activity)
		{
			int x1 = GetDatePoint(activity.Begin);
			int x2 = GetDatePoint(activity.End);

			int y1 = -1;
			int y2 = -1;
			DevExpress.XtraTreeList.ViewInfo.RowInfo info = TaskTreeList.ViewInfo.RowsInfo[node];
			if (info != null) 
			{
				y1 = info.Bounds.Top + 3;
				y2 = info.Bounds.Bottom - 3;
			}

			if (activity.Type != ActivityType.Complex && activity.Type != ActivityType.Work)
			{
				x2 = x1 + y2 - y1;
			}

			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		/// <summary>
		/// Boxes without UserData, such as DateScale, are skipped. Lines get the same midpoint
		/// bends as in AddLink and are hidden when either end box is hidden, and the scale is
		/// stretched to the page width.
		/// </summary>
		private void RelocateBoxes()
		{
			foreach (Box box in this.DiagramView.Page.GetBoxes())
			{
				if (box.UserData != null)
				{
					TaskNode node = ((object[])box.UserData)[0] as TaskNode;
					Activity activity = ((object[])box.UserData)[1] as Activity;
				
					Rectangle r = GetBoxRectangle(node, activity);

					if (r.Top < 0)
						box.Visible = false;
					else
						box.Visible = true;

					box.Location = r.Location;
					box.Size = r.Size;
				}
			}

			foreach (Line line in this.DiagramView.Page.GetLines())
			{
				if (!line.StartBox.Visible || !line.FinishBox.Visible) 
					line.Visible = false;
				else
					line.Visible = true;

				line.SetPoint(1, new Point(line.Start.Position.X + (line.Finish.Position.X - line.Start.Position.X) / 2, line.Start.Position.Y));
				line.SetPoint(2, new Point(line.Start.Position.X + (line.Finish.Position.X - line.Start.Position.X) / 2, line.Finish.Position.Y));
			}

			DateScale.Size = new Size(DiagramView.Page.Width, 20);
			DateScale.Changed();
			this.DiagramView.Refresh();
		}


		/// <summary>
		/// Compares tasks by reference across all roots and their subtrees.
		/// </summary>
		protected TaskNode FindTaskNode(Task task)
		{
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode root in TaskTreeList.Nodes) 
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode node = FindNode((TaskNode)root, task);
				if (node != null)
					return node as TaskNode;
			}

			return null;
		}

		private DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(TaskNode root, Task task)
		{
			if (root.Task == task) 
				return root;

			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in root.Nodes)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode res = FindNode((TaskNode)node, task);
				if (res != null)
					return res;
			}

			return null;
		}

		/// <summary>
		/// MinValue marks an empty range, which becomes this date plus one second. An earlier date
		/// moves StartDate back and relocates every box, since all x positions shrink.
		/// </summary>
		private void ShiftStartDate(System.DateTime newDate)
		{
			if (this.DateScale.StartDate == System.DateTime.MinValue) 
			{
				this.DateScale.StartDate = newDate;
				this.DateScale.EndDate = this.DateScale.StartDate.AddSeconds(1);
			}

			if (newDate < this.DateScale.StartDate) 
			{
				double oldInterval = this.DateScale.EndDate.Subtract(this.DateScale.StartDate).TotalSeconds;
				double newInterval = this.DateScale.EndDate.Subtract(newDate).TotalSeconds;
				double scale = oldInterval / newInterval;
				
				this.DateScale.StartDate = newDate;

				RelocateBoxes();
			}
		}

		/// <summary>
		/// A later date moves EndDate forward and relocates every box.
		/// </summary>
		private void ShiftEndDate(System.DateTime newDate)
		{
			if (newDate > this.DateScale.EndDate) 
			{
				double oldInterval = this.DateScale.EndDate.Subtract(this.DateScale.StartDate).TotalSeconds;
				double newInterval = newDate.Subtract(this.DateScale.StartDate).TotalSeconds;
				double scale = oldInterval / newInterval;
				
				this.DateScale.EndDate = newDate;

				RelocateBoxes();
			}
		}

		/// <summary>
		/// Maps a date linearly onto 0 to page width minus 20. With a 10-day range (864000 s) and
		/// page width 820, a date 5 days in gives (800 / 864000) * 432000 = 400. Dates before
		/// StartDate give a negative x.
		/// </summary>
		private int GetDatePoint(System.DateTime date)
		{
			double all = this.DateScale.EndDate.Subtract(this.DateScale.StartDate).TotalSeconds;
			double curr = date.Subtract(this.DateScale.StartDate).TotalSeconds;
			long pageWidth = this.DiagramView.Page.Width - 20;

			return (int)((pageWidth / all) * curr);
		}
		#endregion

		/// <summary>
		/// Runs for both expand and collapse, because rows move in either case.
		/// </summary>
		private void TaskTreeList_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			RelocateBoxes();
		}

		/// <summary>
		/// Scrolling the tree moves the row bounds that box y positions come from.
		/// </summary>
		private void TaskTreeList_TopVisibleNodeIndexChanged(object sender, System.EventArgs e)
		{	
			this.RelocateBoxes();
		}

		/// <summary>
		/// Maximum is the hidden width plus a tenth plus 10 pixels. A 1200-pixel page in a
		/// 340-pixel view gives 860 + 96 = 956, LargeChange 95 and SmallChange 31. When the page
		/// fits, all three values are 0.
		/// </summary>
		private void DiagramView_SizeChanged(object sender, System.EventArgs e)
		{
			DiagramScrollBar.Minimum = 0;
			if (this.DiagramView.Width < this.DiagramView.Page.Width) 
			{
				DiagramScrollBar.Maximum = this.DiagramView.Page.Width - this.DiagramView.Width;
				DiagramScrollBar.Maximum += (DiagramScrollBar.Maximum / 10 + 10);
			}
			else
			{
				DiagramScrollBar.Maximum = 0;
			}
			DiagramScrollBar.Value = 0;
			
			DiagramScrollBar.LargeChange = DiagramScrollBar.Maximum / 10;
			DiagramScrollBar.SmallChange = DiagramScrollBar.Maximum / 30;
		}

		private void DiagramScrollBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Pans by moving the page left by the scroll value.
			DiagramView.Page.Location = new Point(-DiagramScrollBar.Value, 0);
		}
	}
}
