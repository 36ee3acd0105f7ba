/*
 * RouteBlock is a thin black bar that routes flow either vertically or horizontally, and only
 * CreateVert and CreateHoriz construct it. Its thickness is fixed at 5 pixels and only its length
 * follows resizing, but dragging the thickness past twice the minimum flips the orientation
 * instead. Flipping resets the size to the new orientation's minimum and moves the block so its
 * center stays put. LayoutSties spreads the sites along the edge that fits their direction and the
 * bar's orientation.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lanvafen.FlowChart.Workflow
{
    public class RouteBlock : BlockType
    {
        static readonly Size minimalSizeV = new Size(5, 90);
        static readonly Size minimalSizeH = new Size(90, 5);

        Size size;
        bool isVertical;


        RouteBlock(Block parent, BlockKind kind)
            : base(parent, kind)
        {
            AddChangeActions();

            // isVertical starts false, so for a vertical bar this runs the IsVertical setter,
            // which recenters the block during construction; for a horizontal bar the setter
            // returns at once.
            IsVertical = kind == BlockKind.VertRoute;
            size = MinSize;
        }

        public static RouteBlock CreateVert(Block parent)
        {
            return new RouteBlock(parent, BlockKind.VertRoute);
        }

        public static RouteBlock CreateHoriz(Block parent)
        {
            return new RouteBlock(parent, BlockKind.HorizRoute);
        }

        public override void Draw(Graphics g, Rectangle r)
        {
            g.FillRectangle(Brushes.Black, r);
        }

        #region Size
        public override Size Size
        {
            get
            {
                return size;
            }
            set
            {
                if (isVertical)
                {
                    // A vertical bar dragged wider than 10 pixels turns horizontal and the
                    // requested size is discarded; for example, asking for 12 by 90 gives a 90 by
                    // 5 bar.
                    if (value.Width > minimalSizeV.Width * 2)
                    {
                        IsVertical = false;
                        return;
                    }
                }
                else
                {
                    if (value.Height > minimalSizeH.Height * 2)
                    {
                        IsVertical = true;
                        return;
                    }
                }

                // Only the long side changes, so a vertical bar asked to be 8 by 150 keeps its
                // width of 5 and takes a height of 150 if the resize is valid.
                if (IsValidResize(value))
                {
                    if (isVertical)
                        size.Height = value.Height;
                    else
                        size.Width = value.Width;
                }
            }
        }
        public override Size MinSize
        {
            get
            {
                if (!isVertical)
                    return minimalSizeH;
                return minimalSizeV;
            }
        }

        public bool IsVertical
        {
            get { return isVertical; }
            set
            {
                if (value == isVertical) return;

                Parent.BeginChange();
                Rectangle rect = Parent.Bounds;
                // For a block whose Bounds is its Location and Size, flipping a 90 by 5 bar at
                // (0,0) to 5 by 90 moves the center from (45,2) to (2,45), so Location shifts by
                // (43,-43).
                Point oldCenter = new Point((rect.Right + rect.Left) / 2, (rect.Bottom + rect.Top) / 2);
                isVertical = value;
                size = MinSize;
                rect = Parent.Bounds;
                Point newCenter = new Point((rect.Right + rect.Left) / 2, (rect.Bottom + rect.Top) / 2);
                int offsetX = oldCenter.X - newCenter.X;
                int offsetY = oldCenter.Y - newCenter.Y;
                Parent.EndChange();

                // The move runs in its own change pair, after the resize pair has been closed.
                Parent.BeginChange();
                Parent.Location = new Point(Parent.Location.X + offsetX, Parent.Location.Y + offsetY);
                Parent.EndChange();
            }
        }
        #endregion

        public override void LayoutSties(Core.SiteCollection list, System.Collections.IList objects)
        {
            if (objects.Count == 0)
                return;
            Rectangle rect = Bounds;
            Point begPos, end;
            // The first site's group decides the edge for the whole list: outputs go on the right
            // or bottom edge, and inputs go on the left or top edge.
            if (((Core.Site)objects[0]).Group.IsOutput)
            {
                if (IsVertical)
                {
                    begPos = new Point(rect.Right, rect.Bottom);
                    end = new Point(rect.Right, rect.Top);
                }
                else
                {
                    begPos = new Point(rect.Left, rect.Bottom);
                    end = new Point(rect.Right, rect.Bottom);
                }
            }
            else
            {
                if (IsVertical)
                {
                    begPos = new Point(rect.Left, rect.Bottom);
                    end = new Point(rect.Left, rect.Top);
                }
                else
                {
                    begPos = new Point(rect.Left, rect.Top);
                    end = new Point(rect.Right, rect.Top);
                }
            }

            Core.SiteHelper.DistribSites(begPos, end, objects, 0, objects.Count - 1);
        }
    }
}
