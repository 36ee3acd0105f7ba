/*
 * A WinForms panel that holds a diagram's chart items and its helper widgets (handles, sites) in
 * two separate lists, draws them through a zoom transform and routes mouse input. Mouse
 * coordinates are turned into page units by dividing by Zoom. A handle under the cursor takes the
 * event first; otherwise the active DiagramTool gets it. After each mouse-up, lines are simplified
 * and the panel is resized to fit the items plus a margin. Item changes are forwarded as
 * PageModified, while Apply and HasChanges work from each item's IsChanged flag.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;
using Lanvafen.FlowChart.Tools;

namespace Lanvafen.FlowChart
{
    public class Page : Panel, IDecorateable
    {
        /// <summary>
        /// Starts at zoom 0.7 with a 10x10 grid and the Select tool active; double-buffered user
        /// painting avoids flicker on redraw.
        /// </summary>
        public Page(DiagramView owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            InitializeComponent();
            m_Items = new ArrayList();
            additional = new ArrayList();
            selection = new Selection(this);
            toolbox = new ToolBox(this);
            m_ActiveTool = toolbox.Select;
            Size = new Size(800, 800);
            m_GridByX = 10;
            m_GridByY = 10;
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            BackColor = Color.WhiteSmoke;
            this.owner = owner;
            AllowDrop = true;
            m_PrintDocument = new PagePrintDocument(this);
            m_Zoom = 0.7f;
            m_ShowTags = true;
            m_ShowGrid = true;
            m_UseGrid = true;
        }

        public IList Items
        {
            get { return m_Items; }
        }
        /// <summary>
        /// Searches only the widget list, most recently added first. A hit handle that isn't
        /// selectable yields null rather than a search further down.
        /// </summary>
        public Handle FindHandleAt(Point pt)
        {
            Drawable obj = FindDrawObj(additional, typeof(Handle), pt, false);
            if (obj != null)
            {
                if (obj.Selectable)
                {
                    return (Handle)obj;
                }
            }
            return null;
        }
        public Site FindSiteAt(Point pt)
        {
            // Only enabled sites count; a disabled site at pt is skipped and the search continues
            // beneath it.
            return (Site)FindDrawObj(additional, typeof(Site), pt, true);
        }
        public ChartItem FindItem(Point pt, bool selectableOnly)
        {
            // The topmost item hit decides: with selectableOnly set and that item not selectable,
            // null is returned even if a selectable item lies beneath.
            ChartItem it = (ChartItem)FindDrawObj(m_Items, typeof(ChartItem), pt, false);
            if (it != null)
            {
                if (!selectableOnly || it.Selectable)
                {
                    return it;
                }
            }
            return null;
        }
        public ChartItem FindItem(Point pt, Type itemType, bool selectableOnly)
        {
            if (itemType == null)
            {
                throw new ArgumentNullException("itemType");
            }
            ChartItem it = (ChartItem)FindDrawObj(m_Items, itemType, pt, false);
            if (it != null)
            {
                if (!selectableOnly || it.Selectable)
                {
                    return it;
                }
            }
            return null;
        }
        public void Grab(Rectangle rect, IList list)
        {
            // The caller's list is cleared and refilled with every selectable item that rect hits.
            list.Clear();
            foreach (ChartItem it in m_Items)
            {
                if (it.Selectable)
                {
                    if (it.HitTest(rect))
                    {
                        list.Add(it);
                    }
                }
            }
        }
        public void InvalidateRect(Rectangle r)
        {
            r = PageToScreen(r);
            // Pads the screen rectangle by ceil(2/Zoom) pixels so strokes on its border are
            // included; at Zoom 0.7 that is ceil(2.857) = 3.
            int inflate = (int)Math.Ceiling(2 / Zoom);
            r.Inflate(inflate, inflate);
            Invalidate(r);
        }
        public void InvalidateRects(Rectangle[] rectArray)
        {
            for (int i = 0; i < rectArray.Length; i++)
            {
                InvalidateRect(rectArray[i]);
            }
        }
        public void LayoutBlocks()
        {
            // Splits items into boxes and lines, lets GridLayout arrange them, then resizes the
            // panel to the new extent.
            IList boxes = new ArrayList();
            IList lines = new ArrayList();
            foreach (ChartItem item in m_Items)
            {
                if (item is Box)
                {
                    boxes.Add(item);
                }
                if (item is Line)
                {
                    lines.Add(item);
                }
            }
            GridLayout.LayoutDiagram(boxes, lines);
            UpdateSize();
        }
        public void Clean()
        {
            // Deletes item 0 repeatedly, which ends only because Delete takes the item out of
            // m_Items.
            while (m_Items.Count > 0)
            {
                ((Drawable)m_Items[0]).Delete();
            }
        }
        public void Add(ChartItem obj)
        {
            // Adds the item to the item list, shows it and forwards its ItemChanged as
            // PageModified.
            Add(m_Items, obj);
            obj.Show();
            obj.ItemChanged += new EventHandler(onDiagramItemChanged);
        }
        public void Add(Widget obj)
        {
            Add(additional, obj);
        }
        public void Add(Drawable obj)
        {
            // Dispatch is by runtime type: an object that is both a ChartItem and a Widget goes
            // into both lists, and one that is neither is ignored.
            if (obj is ChartItem)
            {
                Add((ChartItem)obj);
            }
            if (obj is Widget)
            {
                Add((Widget)obj);
            }
        }
        public void Remove(ChartItem obj)
        {
            Remove(m_Items, obj);
            // A new delegate over the same method and target removes the one subscribed in Add.
            obj.ItemChanged -= new EventHandler(onDiagramItemChanged);
        }
        public void Remove(Widget obj)
        {
            Remove(additional, obj);
        }
        public void Remove(Drawable obj)
        {
            if (obj is ChartItem)
            {
                Remove((ChartItem)obj);
            }
            if (obj is Widget)
            {
                Remove((Widget)obj);
            }
        }
        public void Apply()
        {
            foreach (ChartItem obj in m_Items)
            {
                // Only items flagged as changed are applied.
                if (obj.IsChanged)
                {
                    obj.Apply();
                }
            }
        }
        public bool HasChanges()
        {
            foreach (ChartItem obj in m_Items)
            {
                if (obj.IsChanged)
                {
                    return true;
                }
            }
            return false;
        }

        public event EventHandler ActiveToolChanged;
        public DiagramTool ActiveTool
        {
            get
            {
                return m_ActiveTool;
            }
            set
            {
                // Equals is called on the current tool, which the constructor sets to Select, so
                // it is never null. The old tool is deactivated before the new one is activated,
                // and the event fires only on a real change.
                if (!m_ActiveTool.Equals(value))
                {
                    m_ActiveTool.Deactivate();
                    m_ActiveTool = value;
                    m_ActiveTool.Activate();
                    if (ActiveToolChanged != null)
                    {
                        ActiveToolChanged(this, new EventArgs());
                    }
                }
            }
        }

        public ToolBox ToolBox
        {
            get
            {
                return toolbox;
            }
        }
        public Selection Selection
        {
            get
            {
                return selection;
            }
        }
        public DiagramView Owner
        {
            get { return owner; }
            set
            {
                owner = value;
            }
        }

        public int GridByY
        {
            get { return m_GridByY; }
            set
            {
                m_GridByY = value;
                Invalidate();
            }
        }
        public int GridByX
        {
            get { return m_GridByX; }
            set
            {
                m_GridByX = value;
                Invalidate();
            }
        }
        public bool ShowGrid
        {
            // The grid counts as shown only when both UseGrid and the stored flag are true.
            get { return UseGrid && m_ShowGrid; }
            set
            {
                // Compares against the stored flag, so the setting is kept even when UseGrid is
                // false.
                if (m_ShowGrid != value)
                {
                    m_ShowGrid = value;
                    Invalidate();
                }
            }
        }
        [DefaultValue(true)]
        public bool UseGrid
        {
            get { return m_UseGrid; }
            // No invalidation here; the change shows at the next repaint.
            set { m_UseGrid = value; }
        }
        public bool ShowTags
        {
            get { return m_ShowTags; }
            set
            {
                if (m_ShowTags != value)
                {
                    m_ShowTags = value;
                    Invalidate();
                }
            }
        }
        public PrintDocument Document
        {
            get
            {
                return m_PrintDocument;
            }
        }
        public float Zoom
        {
            get
            {
                return m_Zoom;
            }
            set
            {
                // Zoom is the divisor in every screen-to-page conversion, so it must stay above
                // zero; a change resizes the panel and repaints.
                m_Zoom = value;
                UpdateSize();
                Invalidate();
            }
        }
        public bool ShowToolTips
        {
            get { return m_ShowToolTips; }
            set
            {
                // The flag is read only by SetToolTipText on mouse moves.
                if (m_ShowToolTips == value)
                {
                    return;
                }
                m_ShowToolTips = value;
            }
        }

        public event EventHandler PageModified;

        public Size GetPreferedSize()
        {
            // Extent of all items, at least 800x800, plus 10% in each direction by integer
            // division; items reaching (1200, 500) give 1200x800, then 1320x880.
            Size res = GetPreferedSize(minimalSize);
            res.Width += res.Width / 10;
            res.Height += res.Height / 10;
            return res;
        }
        public Rectangle DiagramBounds
        {
            get
            {
                // Unpadded extent from the origin to the farthest item corner, with no minimum
                // size.
                return new Rectangle(Point.Empty, GetPreferedSize(Size.Empty));
            }
        }
        public Rectangle PageBounds
        {
            get
            {
                // The panel's size in page units; at Zoom 0.7 an 800x800 panel covers 1142x1142.
                return ScreenToPage(new Rectangle(Point.Empty, this.Size));
            }
        }

        public void HideAllSites()
        {
            foreach (Drawable obj in additional)
            {
                if (obj is Site)
                {
                    obj.Visible = false;
                }
            }
        }

        #region Draw

        public void Draw(DrawEventArgs e)
        {
            // The grid is skipped at zoom 0.1 or below.
            if (e.DrawGrid && (m_Zoom > 0.1))
            {
                Rectangle r = PageBounds;
                ControlPaint.DrawGrid(e.Graphics, r, new Size(GridByX, GridByY), Color.WhiteSmoke);
            }
            // Items draw in list order, so later items paint over earlier ones, matching
            // FindDrawObj's search from the end; items clear of the clip rectangle are skipped.
            foreach (ChartItem obj in m_Items)
            {
                if (!(e.ClipRect.IntersectsWith(obj.Bounds) || e.ClipRect.Contains(obj.Bounds)))
                {
                    continue;
                }
                obj.Draw(e.Graphics);
            }
            foreach (Widget obj in additional)
            {
                // Widgets that are handles draw only when DrawAdditionalObjs is set; other widgets
                // always draw when in the clip.
                if (e.DrawAdditionalObjs || !obj.IsHandle)
                {
                    if (e.ClipRect.IntersectsWith(obj.Bounds))
                    {
                        obj.Draw(e.Graphics);
                    }
                }
            }
        }
        public void UpdateSize()
        {
            Size sz = GetPreferedSize();
            Size = PageToScreen(sz);
        }

        public Point ScreenToPage(Point pt)
        {
            // Divides by zoom and truncates; screen (70, 35) at Zoom 0.5 gives page (140, 70).
            int x = (int)(pt.X / m_Zoom);
            int y = (int)(pt.Y / m_Zoom);
            return new Point(x, y);
        }

        #endregion

        #region Find/List methods

        public Box[] GetBoxes()
        {
            ArrayList arr = new ArrayList();
            foreach (object obj in m_Items)
            {
                // Filters by as-cast, keeping m_Items order.
                Box box = obj as Box;
                if (box != null)
                {
                    arr.Add(box);
                }
            }
            return (Box[])arr.ToArray(typeof(Box));
        }
        public Line[] GetLines()
        {
            ArrayList arr = new ArrayList();
            foreach (object obj in m_Items)
            {
                Line line = obj as Line;
                if (line != null)
                {
                    arr.Add(line);
                }
            }
            return (Line[])arr.ToArray(typeof(Line));
        }

        #endregion

        private static readonly Size minimalSize = new Size(800, 800);

        public ChartItem ToolTipItem
        {
            get
            {
                return m_ToolTipItem;
            }
            set
            {
                // The ToolTip text changes only when the hovered item changes; null sets empty
                // text.
                if (m_ToolTipItem == value)
                {
                    return;
                }
                m_ToolTipItem = value;
                string txt = m_ToolTipItem != null ? m_ToolTipItem.ToolTipText : "";
                toolTipManager.SetToolTip(this, txt);
            }
        }

        #region Overrides methods

        protected override void OnPaint(PaintEventArgs e)
        {
            // The Graphics is scaled so items draw in page units, and the clip rectangle is
            // converted to page units for culling; handles are always included here.
            e.Graphics.ScaleTransform(m_Zoom, m_Zoom);
            Draw(new DrawEventArgs(e.Graphics, ScreenToPage(e.ClipRectangle), ShowGrid, true));
        }

        protected override void OnMouseMove(MouseEventArgs mea)
        {
            MouseEventArgs e = new MouseEventArgs(mea.Button, mea.Clicks, ScreenToPage(mea.X), ScreenToPage(mea.Y), mea.Delta);
            SetToolTipText(e);
            Point pt = new Point(e.X, e.Y);
            // A handle being dragged takes every move. A handle under a free cursor only sets the
            // cursor, and otherwise the active tool gets the move.
            if (activeHandle != null)
            {
                activeHandle.MoveTo(pt);
                return;
            }
            Handle h = FindHandleAt(pt);
            if (h != null)
            {
                Cursor = h.Cursor;
                return;
            }
            try
            {
                m_ActiveTool.OnMouseMove(e);
            }
            catch (BreakLineException breakLine)
            {
                // A BreakLineException asks for a new bend point: the tool's gesture is closed
                // with a mouse-up, a point is inserted on the line at the break position, and the
                // handle found there is picked up as the active drag.
                m_ActiveTool.OnMouseUp(e);
                // An ArgumentException while inserting or grabbing is swallowed and the move
                // simply ends.
                try
                {
                    breakLine.Line.InsertPointAt(breakLine.At);
                    activeHandle = FindHandleAt(breakLine.At);
                    activeHandle.BeginMove(breakLine.At);
                    activeHandle.MoveTo(breakLine.At);
                }
                catch (ArgumentException)
                {
                }
            }
        }
        protected override void OnMouseDown(MouseEventArgs mea)
        {
            MouseEventArgs e = new MouseEventArgs(mea.Button, mea.Clicks, ScreenToPage(mea.X), ScreenToPage(mea.Y), mea.Delta);
            Point pt = new Point(e.X, e.Y);
            // A handle under the press starts a drag and stays active until mouse-up; the tool
            // only sees presses that miss every handle.
            activeHandle = FindHandleAt(pt);
            if (activeHandle != null)
            {
                activeHandle.BeginMove(pt);
                return;
            }
            m_ActiveTool.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs mea)
        {
            MouseEventArgs e = new MouseEventArgs(mea.Button, mea.Clicks, ScreenToPage(mea.X), ScreenToPage(mea.Y), mea.Delta);
            // Ends a handle drag or passes the release to the tool, then simplifies lines and
            // refits the panel size.
            if (activeHandle != null)
            {
                activeHandle.EndMove();
                activeHandle = null;
            }
            else
            {
                m_ActiveTool.OnMouseUp(e);
            }
            ReleaseMouse();
            UpdateSize();

        }

        #endregion

        #region Private & protected methods

        protected virtual void SetToolTipText(MouseEventArgs e)
        {
            ToolTipItem = ShowToolTips ? FindItem(new Point(e.X, e.Y), false) : null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            toolTipManager = new ToolTip(components);
            toolTipManager.ShowAlways = true;
        }
        private void ReleaseMouse()
        {
            // Lines are simplified in order until the first one whose point count changes, so at
            // most one line changes per mouse-up, and only then is the panel repainted.
            bool deleted = false;
            Line[] arr = GetLines();
            foreach (Line line in arr)
            {
                deleted = deleted || line.SimplifyConfiguration();
                if (deleted)
                {
                    break;
                }
            }
            if (deleted)
            {
                Invalidate();
            }
        }
        private Size GetPreferedSize(Size minSize)
        {
            // Takes the largest right and bottom edges of all items, starting from minSize; for a
            // Line these come from its curve.
            Size preferred = minSize;
            foreach (Drawable obj in m_Items)
            {
                Size size = obj.Size;
                Point pos = obj.Location;
                int x = pos.X + size.Width;
                int y = pos.Y + size.Height;
                if (x > preferred.Width)
                {
                    preferred.Width = x;
                }
                if (y > preferred.Height)
                {
                    preferred.Height = y;
                }
            }
            return preferred;
        }
        private void Add(IList list, Drawable obj)
        {
            // Duplicates are ignored, and the object's Page is set only on first insertion.
            if (!list.Contains(obj))
            {
                list.Add(obj);
                obj.Page = this;
            }
        }
        private void Remove(IList list, Drawable drawObj)
        {
            // Hides the object whether or not it was in the list.
            drawObj.Hide();
            list.Remove(drawObj);
        }
        private void onDiagramItemChanged(object sender, EventArgs args)
        {
            if (PageModified != null)
            {
                PageModified(this, args);
            }
        }
        private Drawable FindDrawObj(IList list, Type type, Point pt, bool enableOnly)
        {
            // Scans from the end so the most recently added object wins; the first object of the
            // requested type hit by pt is returned, and enableOnly also skips disabled ones.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                Drawable obj = (Drawable)list[i];
                if (type.IsInstanceOfType(obj))
                {
                    if (obj.HitTest(pt))
                    {
                        if (!enableOnly || obj.Enable)
                        {
                            return obj;
                        }
                    }
                }
            }
            return null;
        }

        private Point PageToScreen(Point pt)
        {
            // Multiplies by zoom and truncates; page (100, 50) at Zoom 0.5 gives screen (50, 25).
            int x = (int)(pt.X * m_Zoom);
            int y = (int)(pt.Y * m_Zoom);
            return new Point(x, y);
        }
        private Size PageToScreen(Size sz)
        {
            int width = (int)(sz.Width * m_Zoom);
            int height = (int)(sz.Height * m_Zoom);
            return new Size(width, height);
        }
        private Rectangle PageToScreen(Rectangle rect)
        {
            // Position and size are scaled and truncated separately, so the right and bottom edges
            // can land a pixel short of the scaled edge.
            int x = (int)(rect.X * m_Zoom);
            int y = (int)(rect.Y * m_Zoom);
            int width = (int)(rect.Width * m_Zoom);
            int height = (int)(rect.Height * m_Zoom);
            return new Rectangle(x, y, width, height);
        }
        private int ScreenToPage(int value)
        {
            return (int)(value / m_Zoom);
        }
        private Rectangle ScreenToPage(Rectangle rect)
        {
            int x = (int)(rect.X / m_Zoom);
            int y = (int)(rect.Y / m_Zoom);
            int width = (int)(rect.Width / m_Zoom);
            int height = (int)(rect.Height / m_Zoom);
            return new Rectangle(x, y, width, height);
        }

        #endregion

        #region IDecorateable

        event EventHandler IDecorateable.PageChanged
        {
            // Subscriptions are discarded and the event never fires; Page returns the page itself.
            add { }
            remove { }
        }

        Page IDecorateable.Page { get { return this; } }

        #endregion

        #region Fields

        /// <summary>
        /// Chart items in drawing order; later items draw on top and win hit tests.
        /// </summary>
        private ArrayList m_Items;
        /// <summary>
        /// Widgets such as handles and sites, kept apart from the chart items and drawn after them.
        /// </summary>
        private IList additional;
        private DiagramTool m_ActiveTool;
        /// <summary>
        /// The handle being dragged between mouse-down and mouse-up; null otherwise.
        /// </summary>
        private Handle activeHandle;
        private ToolBox toolbox;
        private Selection selection;
        DiagramView owner;
        int m_GridByX;
        int m_GridByY;
        bool m_ShowGrid;
        bool m_UseGrid;
        bool m_ShowTags = true;
        PagePrintDocument m_PrintDocument;
        float m_Zoom;
        ChartItem m_ToolTipItem;
        bool m_ShowToolTips = true;
        private System.Windows.Forms.ToolTip toolTipManager;
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
