/*
 * Defines the diagram boxes of a Gantt chart and how they are painted. GanttBox pairs a TaskNode
 * with an Activity and takes its colour and caption from the activity. Through CreateCustomBoxType
 * it hands drawing to a GanttBoxType built for the activity's type, which draws a start or finish
 * circle, a checkpoint diamond, a work bar or a bracket-shaped complex bar, and gives the box one
 * input site on its left edge and one output site on its right. DateScaleBox is a GanttBox with no
 * node or activity that holds the chart's StartDate and EndDate, and DateScaleBoxType draws date
 * labels and ticks from those two fields.
 */
using System;
using System.Collections;
using System.Drawing;
using Lanvafen.FlowChart.Core;


namespace Lanvafen.FlowChart.Gantt
{
	public class GanttBox: Box
	{
		/// <summary>
		/// Node and activity may both be null, as DateScaleBox passes them; then only style, size
		/// limit, enable flag and font are set, and UserData is not assigned.
		/// </summary>
		public GanttBox(TaskNode node, Activity act, Rectangle rect) : base(rect)
		{
			m_node = node;
			m_act = act;

			this.Style = BoxStyle.Custom;
			this.MaxSize = new Size(100000, 3000);
			this.Enable = false;
			this.Font = new Font("Microsoft Sans Serif", 7, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(204)));
			
			if (act != null)
			{
				// GanttView.RelocateBoxes reads this array back by position, node at index 0 and
				// activity at index 1, so the order must stay as it is.
				this.UserData = new object[2]{ node, act };
				
				// Only Work activities take their colour from Complete; every other type gets the
				// alpha-250 black colour.
				if (this.Activity.Type == ActivityType.Work)
				{
					if (this.Activity.Complete)
						this.BackColor = Color.FromArgb(150, 50, 250, 100);
					else
						this.BackColor = Color.FromArgb(150, 50, 150, 250);
				}
				else
					this.BackColor = Color.FromArgb(250, 0, 0, 0);

				
				// Only work bars carry a caption, which is the actor's name.
				if (this.Activity.Type == ActivityType.Work)
					this.Text = this.Activity.Actor;
			}
		}

		private TaskNode m_node;
		private Activity m_act;

		/// <summary>
		/// Reads m_act.Type, so it needs a non-null activity; DateScaleBox, which passes null,
		/// overrides it.
		/// </summary>
		protected override BoxType CreateCustomBoxType()
		{
			return new GanttBoxType(this, m_act.Type);
		}

		public Activity Activity
		{
			get
			{
				return m_act;
			}
		}

		public TaskNode TaskNode
		{
			get
			{
				return m_node;
			}
		}

		/// <summary>
		/// With no activity the base text is used; otherwise the text lists the task name, actor,
		/// begin and the End minus Begin duration, and adds the end time only when the activity is
		/// complete.
		/// </summary>
		public override string ToolTipText
		{
			get
			{
				if (this.Activity == null) 
					return base.ToolTipText;

				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendFormat("ИМЯ: {0}\n", this.Activity.Task.Name);
				sb.AppendFormat("ИСПОЛНИТЕЛЬ: {0}\n", this.Activity.Actor);
				sb.AppendFormat("НАЧАЛО: {0}\n", this.Activity.Begin);
				sb.AppendFormat("ДЛИТЕЛЬНОСТЬ: {0}\n", this.Activity.End.Subtract(this.Activity.Begin).ToString());
				if (this.Activity.Complete)
					sb.AppendFormat("ОКОНЧАНИЕ: {0}\n", this.Activity.End);

				return sb.ToString();
			}
			set
			{
				base.ToolTipText = value;
			}
		}
	}
	
	public class DateScaleBox : GanttBox
	{
		/// <summary>
		/// GanttView sets and widens these two dates; DateScaleBoxType reads them each time it
		/// draws.
		/// </summary>
		public System.DateTime StartDate;
		public System.DateTime EndDate;


		public DateScaleBox(Rectangle rect) : base(null, null, rect)
		{
			this.Style = BoxStyle.Custom;
		}

		protected override BoxType CreateCustomBoxType()
		{
			return new DateScaleBoxType(this);
		}
	}

	public class DateScaleBoxType : BoxType
	{
		public DateScaleBoxType(Box aParent) : base(aParent, BoxStyle.Custom)
		{

		}

		protected DateScaleBox ScaleBox
		{
			get
			{
				return this.Box as DateScaleBox;
			}
		}

		/// <summary>
		/// The header text and the start date go at the left edge. Then, for each label after the
		/// first, a major tick half the height tall is drawn at span times the index, with the
		/// label under it, plus eleven quarter-height minor ticks that split the span into twelve.
		/// With span 100, label 2 sits at x = 200 and minor ticks fall every 8 pixels, since 100 /
		/// 12 is 8 in integer division.
		/// </summary>
		public override void Draw(Graphics g, Rectangle r)
		{
			string[] labels = GetLabels(r);
			
			g.DrawString("Начало :", this.Box.Font, Brushes.Black, new Point(r.Left, r.Top), StringFormat.GenericDefault);
			g.DrawString(ScaleBox.StartDate.ToString("G"), this.Box.Font, Brushes.Black, new Point(r.Left, r.Top + r.Height / 2), StringFormat.GenericDefault);
			
			for (int i = 1; i < labels.Length; i++)
			{
				g.DrawLine(this.Pen, new Point(r.Left + span * i, r.Top), new Point(r.Left + span * i, r.Top + r.Height / 2));
				g.DrawString(labels[i], this.Box.Font , Brushes.Black, 
					new Point(r.Left + span * i, r.Top + r.Height / 2), StringFormat.GenericDefault);
				for (int j = 1; j < 12; j++)
				{
					g.DrawLine(this.Pen, new Point(r.Left + span * i + (span / 12) * j, r.Top), 
						new Point(r.Left + span * i + (span / 12) * j, r.Top + r.Height / 4));
				}
			}
		}

		/// <summary>
		/// Widths under 90 give no labels, so Draw shows only the start text. Widths under 250 give
		/// just the start and end dates. Wider boxes get GetCount evenly spaced dates. Label 0 is
		/// never drawn, because Draw's loop starts at 1.
		/// </summary>
		private string[] GetLabels(Rectangle r)
		{
			string[] ret = null;
			if (r.Width < 90)
				return new string[]{};

			if (r.Width < 250)
			{
				ret = new string[2];
				ret[0] = ScaleBox.StartDate.ToString(this.GetFormat());
				ret[1] = ScaleBox.EndDate.ToString(this.GetFormat());
				return ret;
			}

			ret = new string[this.GetCount()];
			// This local span is a time step, not the pixel field: the chart interval divided by
			// the label count, so 10 days over 5 labels gives 2-day steps.
			TimeSpan span = new TimeSpan(ScaleBox.EndDate.Subtract(ScaleBox.StartDate).Ticks / ret.Length);
			string format = GetFormat();
			for (int i = 0; i < ret.Length; i++)
			{
				ret[i] = ScaleBox.StartDate.AddTicks(span.Ticks * i).ToString(format);
			}

			return ret;
		}

		/// <summary>
		/// The format follows the chart interval. More than a day shows the short date, more than
		/// an hour shows hours and minutes, more than a minute adds seconds, and more than a second
		/// adds fractions. Anything shorter shows a millisecond offset, which is what the initial
		/// one-second range from GanttView gets, since TotalSeconds &gt; 1 is false.
		/// </summary>
		private string GetFormat()
		{
			TimeSpan span = ScaleBox.EndDate.Subtract(ScaleBox.StartDate);
			if (span.TotalDays > 7)
				return "d";
			if (span.TotalDays > 1)
				return "d";
			if (span.TotalHours > 1)
				return "HH:mm";
			if (span.TotalMinutes > 1)
				return "HH:mm:ss";
			if (span.TotalSeconds > 1) 
				return "HH:mm:ss:ff";
			
			return "+fff \\m\\s";
		}

		/// <summary>
		/// Pixel spacing between labels, shared by Draw and GetCount.
		/// </summary>
		private static int span = 100;
		/// <summary>
		/// Pages wider than 200 get one label per 100 pixels, so a width of 850 gives 8; narrower
		/// pages get 2. It reads the page width, not the drawing rectangle.
		/// </summary>
		private int GetCount()
		{
			int pageWidth = this.Box.Page.Width;
			if (pageWidth > 200)
				return pageWidth / span;
			
			return 2;
		}
	}

	public class GanttBoxType : BoxType
	{
		/// <summary>
		/// Types other than Work and Complex start with m_complete true. The flag only counts when
		/// the box has no activity, because Complete prefers the activity's own flag.
		/// </summary>
		public GanttBoxType(GanttBox AParent, ActivityType type) : base(AParent, BoxStyle.Custom)
		{
			m_box = AParent;
			m_type = type;

			if (type != ActivityType.Work && type != ActivityType.Complex) 
			{
				m_complete = true;
			}
		}

		private bool m_complete = false;

		protected GanttBox Box
		{
			get
			{
				return m_box;
			}
		}

		private GanttBox m_box;
		private ActivityType m_type = ActivityType.Work;

		public ActivityType Type
		{
			get
			{
				return m_type;
			}
			set
			{
				m_type = value;
			}
		}

		public bool Complete
		{
			get
			{
				if (this.Box.Activity != null) 
					return this.Box.Activity.Complete;

				return m_complete;
			}
			set
			{
				m_complete = value;
			}
		}
		

		/// <summary>
		/// Any type not listed draws nothing.
		/// </summary>
		public override void Draw(Graphics g, Rectangle r)
		{
			switch (m_type) 
			{
				case ActivityType.Start:
					DrawStart(g, r);
					break;
				case ActivityType.Finish:
					DrawFinish(g, r);
					break;
				case ActivityType.CheckPoint:
					DrawCheck(g, r);
					break;
				case ActivityType.Work:
					DrawWork(g, r);
					break;
				case ActivityType.Complex:
					DrawComplex(g, r);
					break;
			}
		}

		private void DrawStart(Graphics g, Rectangle r)
		{
			g.FillEllipse(Brushes.Black, r);
		}

		private void DrawFinish(Graphics g, Rectangle r)
		{
			Rectangle inner = r;
			inner.Inflate(-3, -3);
			// A white disc with a black outline, then a black disc inset 3 pixels on each side.
			g.FillEllipse(Brushes.White, r);
			g.DrawEllipse(Pens.Black, r);
			g.FillEllipse(Brushes.Black, inner);
		}

		private void DrawWork(Graphics g, Rectangle r)
		{
			g.DrawRectangle(Pens.Black, r);
			g.FillRectangle(this.Brush, r);
		}

		private void DrawComplex(Graphics g, Rectangle r)
		{
			using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
			{
				Point[] points = GetPointsForComplex(r, this.Complete);

				path.AddPolygon(points);
				g.FillPath(this.Brush, path);

				g.DrawPath(this.Pen, path);
			}
		}

		/// <summary>
		/// The bar fills the top half of r. An incomplete activity gets one downward point under
		/// the left end, 10 pixels wide with its tip 5 pixels in; a complete one gets a second,
		/// matching point under the right end.
		/// </summary>
		private Point[] GetPointsForComplex(Rectangle r, bool complete)
		{
			Point[] points;
			int top = r.Top + (r.Height / 2);
			if (complete) 
			{
				points = new Point[]
					{
						new Point(r.Left, r.Top),
						new Point(r.Right, r.Top),
						new Point(r.Right, top),
						new Point(r.Right - 5, r.Bottom),
						new Point(r.Right - 10, top),
						new Point(r.Left + 10, top),
						new Point(r.Left + 5, r.Bottom),
						new Point(r.Left, top)
					};

			}
			else 
			{
				points = new Point[]
					{
						new Point(r.Left, r.Top),
						new Point(r.Right, r.Top),
						new Point(r.Right, top),
						new Point(r.Left + 10, top),
						new Point(r.Left + 5, r.Bottom),
						new Point(r.Left, top)
					};
			}

			return points;
		}

		private void DrawCheck(Graphics g, Rectangle r)
		{
			// Diamond whose corners are the midpoints of the four edges of r.
			Point[] mas = new Point[]
			{
				new Point(r.Left + r.Width / 2, r.Top),
				new Point(r.Right, r.Top + r.Height/2),
				new Point(r.Left + r.Width / 2, r.Bottom),
				new Point(r.Left, r.Top + r.Height/2)
			};

			g.FillPolygon(Brushes.Black, mas);
		}

		/// <summary>
		/// Each box exposes exactly one output site and one input site, which is why LayoutSties
		/// writes only sites[0].
		/// </summary>
		public override IList GetOutputSites(SiteCollection list)
		{
			ArrayList res = new ArrayList();
			
			res.Add(new Site(this.Box, list));
			
			return res;
		}

		public override IList GetInputSites(SiteCollection list)
		{
			ArrayList res = new ArrayList();
			
			res.Add(new Site(this.Box, list));
			
			return res;
		}

		/// <summary>
		/// Output sites go to the middle of the right edge and input sites to the middle of the
		/// left edge, so a link runs from the end of one bar to the start of the next.
		/// </summary>
		public override void LayoutSties(SiteCollection list, IList sites)
		{
			if (list.IsOutput)
			{
				((Site)sites[0]).Position = new Point(this.Bounds.Right, 
					this.Bounds.Top + this.Bounds.Height / 2);
			}
			else
				((Site)sites[0]).Position = new Point(this.Bounds.Left, 
					this.Bounds.Top + this.Bounds.Height / 2);
		}
	}
}
