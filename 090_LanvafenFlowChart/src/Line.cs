/*
 * Models a connector between two Sites. The line adds itself to each end site and, as an
 * ISiteListener, refits its Curve in PositionChanged. The Curve holds all of the geometry, and
 * Size, Location, hit testing, painting and visibility are delegated to it. The curve's interior
 * points are bend points, each mirrored by a PointHandle kept both in m_PointHandles and in the
 * base Handles list, next to two SiteHandles for the ends. A text Tag fed by TextTagSource is
 * linked as a widget so the line's text shows near the curve's middle.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Lanvafen.FlowChart;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart
{
    public class Line : ChartItem, ISiteListener
    {
        private Site m_Start;
        private Site m_Finish;
        private Curve m_Curve;
        private IList m_PointHandles;
        private Tag m_TextTag;
        private bool m_Breakable;

        /// <summary>
        /// Both sites are required; Initialize then attaches the line to them and builds the curve.
        /// </summary>
        public Line(Site startSite, Site finishSite)
        {
            if (startSite == null)
            {
                throw new ArgumentNullException("start");
            }
            if (finishSite == null)
            {
                throw new ArgumentNullException("finish");
            }
            Initialize(startSite, finishSite);
        }
        public Line(Box startBox, Box finishBox)
        {
            if (startBox == null)
            {
                throw new ArgumentNullException("startBox");
            }
            if (finishBox == null)
            {
                throw new ArgumentNullException("finishBox");
            }
            // The start uses the output site nearest the finish box's position, and the finish
            // uses the input site nearest the start box's position; an ArgumentException is thrown
            // when either box offers no such site.
            Site st = startBox.OutputSites.GetNearestSite(finishBox.Position);
            if (st == null)
            {
                throw new ArgumentException("На объект нельзя сделать исходящий переход.");
            }
            Site fs = finishBox.InputSites.GetNearestSite(startBox.Position);
            if (fs == null)
            {
                throw new ArgumentException("На объект нельзя сделать входящий переход.");
            }
            Initialize(st, fs);
        }

        public virtual Site Start
        {
            get { return m_Start; }
            set
            {
                // The old site is detached before the new one is attached, so the old site stops
                // listing this line; null simply detaches, as Delete uses it.
                BeginChange();
                if (m_Start != null)
                {
                    m_Start.Remove(this);
                }
                m_Start = value;
                if (m_Start != null)
                {
                    m_Start.Add(this);
                }
                EndChange();
            }
        }
        public virtual Site Finish
        {
            get { return m_Finish; }
            set
            {
                // Same detach-then-attach order as Start.
                BeginChange();
                if (m_Finish != null)
                {
                    m_Finish.Remove(this);
                }
                m_Finish = value;
                if (m_Finish != null)
                {
                    m_Finish.Add(this);
                }
                EndChange();
            }
        }

        public Box StartBox
        {
            get
            {
                if (Start == null)
                {
                    return null;
                }
                return Start.Box;
            }
        }
        public Box FinishBox
        {
            get
            {
                if (Finish == null)
                {
                    return null;
                }
                return Finish.Box;
            }
        }

        public int PointCount
        {
            get
            {
                if (m_Curve != null)
                {
                    return m_Curve.Count;
                }
                return 0;
            }
        }
        public Curve Curve
        {
            get
            {
                return m_Curve;
            }
        }

        public override Size Size
        {
            get
            {
                if (m_Curve == null)
                {
                    return Size.Empty;
                }
                return m_Curve.Size;
            }
            // Empty on purpose in effect: a line's size always follows its curve.
            set
            {
            }
        }
        public override bool IsChanged
        {
            get { return base.IsChanged || m_Curve.IsChanged; }
            set
            {
                if (m_Curve != null)
                {
                    m_Curve.IsChanged = value;
                }
                base.IsChanged = value;
            }
        }
        public override Point Location
        {
            get
            {
                if (m_Curve == null)
                {
                    return Point.Empty;
                }
                return m_Curve.Location;
            }
            set
            {
                // Only interior points shift by the difference, and the end points stay where the
                // sites put them; e.g. moving from (10,10) to (15,20) offsets each bend point by
                // (5,10).
                Point oldLocation = Location;
                int difx = value.X - oldLocation.X;
                int dify = value.Y - oldLocation.Y;
                for (int i = 1; i < Curve.Count - 1; i++)
                {
                    Point pt = Curve[i];
                    pt.Offset(difx, dify);
                    Curve[i] = pt;
                }
                IsChanged = true;
            }
        }
        public override Cursor Cursor
        {
            get { return Cursors.Arrow; }
        }

        public Tag TextTag
        {
            get
            {
                return m_TextTag;
            }
        }
        public override bool Visible
        {
            get { return m_Curve.Visible; }
            set { m_Curve.Visible = value; }
        }

        /// <summary>
        /// Returns true only when simplification changed the point count, and only then rebuilds
        /// the point handles to match the new interior points.
        /// </summary>
        public bool SimplifyConfiguration()
        {
            int before = m_Curve.Count;
            m_Curve.SimplifyConfiguration();
            bool res = !(before == m_Curve.Count);
            if (res)
            {
                RecreateHandles();
            }
            return res;
        }

        /// <summary>
        /// Searches the current start site's group for a site under pos, so Start must be set.
        /// Returns false when nothing is there or it is the current site; otherwise the start is
        /// reattached through the Start setter.
        /// </summary>
        public bool MoveBeginAt(Point pos)
        {
            Site st = Start.Group.FindSiteAt(pos);
            if (st == null || st == Start)
            {
                return false;
            }
            Start = st;
            return true;
        }
        public bool MoveEndAt(Point pos)
        {
            Site fs = Finish.Group.FindSiteAt(pos);
            if (fs == null || fs == Finish)
            {
                return false;
            }
            Finish = fs;
            return true;
        }

        /// <summary>
        /// The index is passed to the curve as is, so callers keep it within 0..PointCount-1.
        /// </summary>
        public Point PointAt(int index)
        {
            if (m_Curve != null)
            {
                return m_Curve[index];
            }
            return Point.Empty;
        }
        /// <summary>
        /// Out-of-range indices are ignored, but BeginChange/EndChange still run.
        /// </summary>
        public void SetPoint(int index, Point pt)
        {
            BeginChange();
            if (m_Curve != null)
            {
                if (index >= 0 & index < m_Curve.Count)
                {
                    m_Curve[index] = pt;
                }
            }
            EndChange();
        }
        /// <summary>
        /// Lets the curve recreate its points from the current start and finish sites.
        /// </summary>
        public void MakeSmartConfiguration()
        {
            m_Curve.Recreate(Start, Finish);
        }
        public bool IsValidPointIndex(int index)
        {
            // Valid indices run from 0 to Count-1; with 4 points, 3 is valid and 4 is not.
            return (index < 0 || index > m_Curve.Count - 1) ? false : true;
        }

        public override bool HitTest(Rectangle r)
        {
            return m_Curve.HitTest(r);
        }
        public override void Delete()
        {
            // Clearing both ends detaches the line from its sites before the curve and the base
            // item are deleted.
            Start = null;
            Finish = null;
            m_Curve.Delete();
            base.Delete();
        }
        public int InsertPointAt(Point pt)
        {
            // The curve decides where pt goes and returns its index; handles are rebuilt because
            // the interior point count grew.
            int i = m_Curve.InsertPointAt(pt);
            RecreateHandles();
            return i;
        }
        public void Insert(int index, Point pt)
        {
            Curve.Insert(index, pt);
            RecreateHandles();
        }

        /// <summary>
        /// Called for either end; the curve is refitted to both sites and the handles are rebuilt
        /// if the point count changed.
        /// </summary>
        public virtual void PositionChanged(Site sender)
        {
            if (m_Curve != null)
            {
                BeginChange();
                m_Curve.SetSites(Start, Finish);
                RecreateHandles();
                EndChange();
            }
        }

        public bool Breakable
        {
            get { return m_Breakable; }
            set { m_Breakable = value; }
        }

        #region protected

        protected virtual void Initialize(Site startSite, Site finishSite)
        {
            // Start and Finish are assigned before the curve exists, so the curve is built from
            // sites that already list this line; m_PointHandles starts empty until RecreateHandles
            // fills it.
            m_Breakable = true;
            Start = startSite;
            Finish = finishSite;
            Pen línea = new Pen(Color.Black, 1.0F);
            línea.CustomEndCap = CreateEndCap();
            Pen = línea;
            m_Curve = new Curve(Start, Finish, this, CurveKind.Solid);
            m_PointHandles = new ArrayList();
            Brush = Brushes.Red;
            m_TextTag = new Lanvafen.FlowChart.Core.Tag(new TextTagSource(this), this);
            LinkedWidgets.Add(m_TextTag);
        }

        protected virtual CustomLineCap CreateEndCap()
        {
            // An open arrowhead: a V from (-4,-5) through the tip (0,0) to (4,-5), used as a
            // stroke path with no fill path, and scaled 1.3 times with the pen width.
            Point[] pts ={ new Point(-4, -5), new Point(0, 0), new Point(4, -5) };
            CustomLineCap cap = null;

            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLines(pts);
                cap = new CustomLineCap(null, path);
                cap.SetStrokeCaps(LineCap.Flat, LineCap.Flat);
                cap.WidthScale = 1.3F;
            }
            return cap;
        }

        protected override void CreateHandles()
        {
            // Only the two end handles are made here; bend-point handles come from
            // RecreateHandles.
            Handles.Add(new SiteHandle(this, SiteHandleType.Begin));
            Handles.Add(new SiteHandle(this, SiteHandleType.End));
        }
        protected override void Paint(Graphics g)
        {
            m_Curve.Draw(g);
        }
        /// <summary>
        /// Handles are rebuilt only when the handle count differs from the curve interior point count;
        /// otherwise this returns early.
        /// </summary>
        protected virtual void RecreateHandles()
        {
            if (m_PointHandles.Count == Curve.Count - 2)
            {
                return;
            }
            // Old point handles are deleted and taken out of Handles first, so no stale handle
            // outlives the rebuild.
            for (int i = 0; i < m_PointHandles.Count; i++)
            {
                Handle ph = (Handle)m_PointHandles[i];
                ph.Delete();
                Handles.Remove(ph);
            }
            m_PointHandles.Clear();
            // One PointHandle per interior index 1..Count-2; a 5-point curve gets handles 1, 2 and
            // 3, visible only while the line is selected.
            for (int i = 1; i < Curve.Count - 1; i++)
            {
                Handle ph = new PointHandle(this, i);
                ph.Visible = Selected;
                m_PointHandles.Add(ph);
                Handles.Add(ph);
            }
        }
        protected override void OnPageChanged()
        {
            base.OnPageChanged();
            // Keeps the curve's Page in step with the line's own.
            m_Curve.Page = Page;
        }

        #endregion
    }
}
