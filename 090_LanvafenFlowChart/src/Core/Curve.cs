using System;
using System.Drawing;
using System.Collections;

namespace Lanvafen.FlowChart.Core
{
    /// <summary>
    /// Реализует кривую linestyle с конечным числом положений на плоскости
    /// </summary>
    public class Curve : Widget
    {
        private Rectangle[] oldBounds;
        private IList points;
        private Site begSite;
        private Site endSite;
        private CurveType curveType;

        /// <summary>
        /// Флаг, показывающий были ли какие-либо изменения в параметрах кривой перед
        /// вызовом ResetChanged()
        /// </summary>
        private bool isChanged;

        private Line m_Line;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="line">Перо</param>
        /// <param name="kind">Тип кривой</param>
        /// <exception cref="ArgumentNullException">Перо <b>Null</b></exception>
        public Curve(Site startSite, Site finishSite, Line line, CurveKind kind)
            : base(line)
        {
            if (line == null)
            {
                throw new ArgumentNullException("pen");
            }

            m_Line = line;

            points = new ArrayList();
            // Recreate runs BeginChange before curveType exists; GetBoundsArray handles the null
            // type. Kind must be set right after, since Paint and the Kind getter use curveType.
            Recreate(startSite, finishSite);
            Kind = kind;
            // Building the curve marks it changed, so the flag is cleared to start the new curve
            // as unchanged.
            isChanged = false;
        }

        public override Pen Pen
        {
            get
            {
                return m_Line.Pen;
            }
        }

        public override Point Location
        {
            get
            {
                return GetBounds().Location;
            }
            // Position and size follow from the points, so assignments are ignored.
            set
            {
            }
        }

        public override Size Size
        {
            get
            {
                return GetBounds().Size;
            }
            set
            {
            }
        }
        /// <summary>
        /// Число точек в массиве кривой
        /// </summary>
        public int Count
        {
            get
            {
                return points.Count;
            }
        }
        /// <summary>
        /// Доступ к точкам поломаной кривой
        /// </summary>
        public Point this[int index]
        {
            get
            {
                return (Point)points[index];
            }
            set
            {
                // An out-of-range index is ignored, yet the curve is still marked changed.
                if (index >= 0 && index < points.Count)
                {
                    points[index] = NormalizePoint(value);
                }

                isChanged = true;
            }
        }
        /// <summary>
        /// Длина кривой в пикселах
        /// </summary>
        public int Length
        {
            get
            {
                Point[] pts = ToArray();

                double c = 0;

                for (int i = 0; i < pts.Length - 1; i++)
                {
                    double a = Math.Pow(pts[i + 1].X - pts[i].X, 2);
                    double b = Math.Pow(pts[i + 1].Y - pts[i].Y, 2);

                    c += Math.Sqrt(a + b);
                }

                // Sum of Euclidean segment lengths, rounded once at the end. Example:
                // (0,0)-(3,4)-(3,10) gives 5 + 6 = 11.
                return (int)Math.Round(c);
            }
        }
        /// <summary>
        /// Свойство, показывающее, были ли изменения
        /// (используется другими свойствами)
        /// </summary>
        public bool IsChanged
        {
            get
            {
                return isChanged;
            }
            set
            {
                isChanged = value;
            }
        }
        /// <summary>
        /// Стиль кривой
        /// </summary>
        public CurveKind Kind
        {
            get
            {
                return curveType.Kind;
            }
            set
            {
                BeginChange();
                // The type is only recreated when the kind differs, so setting the same kind keeps
                // the existing CurveType instance.
                if (curveType == null || curveType.Kind != value)
                {
                    curveType = CurveType.CreateType(this, value);
                }
                EndChange();
            }
        }
        /// <summary>
        /// Переопределяет местоположение и Site ссылки начала и конца
        /// соотсветственно параметрам
        /// </summary>
        public void Recreate(Site begSite, Site endSite)
        {
            BeginChange();
            SetSites(begSite, endSite);

            // With either site null the points are kept as they are and only the references are
            // updated.
            if (begSite != null && endSite != null)
            {
                DefinePoints();
            }

            EndChange();
        }
        /// <summary>
        /// Устанавливает новые Site ссылки начала и конца. Если кривая содержит
        /// уже по крайней мере две точки (начало и конец) они заменяются новыми координатами
        /// </summary>
        public void SetSites(Site begSite, Site endSite)
        {
            BeginChange();

            this.begSite = begSite;
            this.endSite = endSite;
            // Only the end points are replaced; inner bend points stay where they are.
            if (begSite != null && endSite != null && points.Count >= 2)
            {
                //
                // Заменяем добавленные точки на точки-ссылки
                //
                points[0] = begSite.Position;
                points[points.Count - 1] = endSite.Position;
            }

            EndChange();
        }
        /// <summary>
        /// Удаляет все точки кривой
        /// </summary>
        public void Clear()
        {
            points.Clear();
            Changed();
        }
        /// <summary>
        /// Запоминает границы линии перед тем, как любая кривая будет изменена
        /// </summary>
        public override void BeginChange()
        {
            // The bounds are captured before the change so EndChange can repaint where the curve
            // used to be as well as where it is now.
            oldBounds = GetBoundsArray();
        }
        /// <summary>
        /// Перерисовывает границы линии после любого изменения для того, чтобы
        /// убрать оставшиеся следы линии
        /// </summary>
        public override void EndChange()
        {
            if (Page != null)
            {
                // Both old and new areas are invalidated; without the old area traces of the
                // previous shape stay on the page.
                Page.InvalidateRects(oldBounds);
                Page.InvalidateRects(GetBoundsArray());
            }
        }
        /// <summary>
        /// Определяет, пересекает ли кривая прямоугольник
        /// </summary>
        /// <param name="r">Прямоугольник</param>
        /// <returns>Флаг определяющий взаимное положение</returns>
        public bool HitTest(Rectangle r)
        {
            for (int i = 0; i < Count - 1; i++)
            {
                if (Geometry.IsCrossRect(this[i], this[i + 1], r))
                {
                    return true;
                }
            }
            return false;
        }

        public override bool HitTest(Point pt)
        {
            // A 4x4 rectangle starting one pixel up and left of pt, so it reaches two pixels right
            // and down but only one left and up.
            return HitTest(new Rectangle(pt.X - 1, pt.Y - 1, 4, 4));
        }

        /// <summary>
        /// Возвращает точку на линии на относительном смещении pos.
        /// Например, возвращает середину линии при pos = Length/2.
        /// </summary>
        public Point PointAt(int pos)
        {
            // Length recomputes the whole curve on each call, and it is read twice here when the
            // position is out of range.
            if (pos < 0 || pos > Length)
            {
                throw new IndexOutOfRangeException(String.Format("Позиция {0} вне диапазона [0-{1}]", pos, Length));
            }

            Point[] pts = ToArray();

            double sum = 0;
            double c = 0;
            int i = 0;
            int j = 0;
            int k = 0;

            // The loop stops on the segment that reaches pos, leaving j and k as its ends, c as
            // its length and sum as the length up to its end. With pos = 0 it never runs, so j = k
            // = 0 and c = 0.
            for (i = 0; pos > sum && i < pts.Length - 1; i++)
            {
                j = i;
                k = i + 1;

                double a = Math.Pow(pts[k].X - pts[j].X, 2);
                double b = Math.Pow(pts[k].Y - pts[j].Y, 2);

                c = Math.Sqrt(a + b);

                sum += c;
            }

            // Length rounds the total, so pos may exceed the unrounded sum by less than one pixel
            // and still pass the first check; this catches that case.
            if (pos < 0 || pos > sum)
            {
                throw new IndexOutOfRangeException(String.Format("Позиция {0} вне диапазона [0-{1}]", pos, sum));
            }

            // A zero c means either pos = 0 or a zero-length last segment; returning the start
            // point also avoids the division by zero below.
            if (c == 0)
            {
                return pts[j];
            }

            // The ratio is the segment length over the distance already covered inside it;
            // dividing the segment's offsets by it moves that fraction along. Example: segment
            // (0,0)-(10,0), c = 10, sum = 10, pos = 4 gives n = 2.5 and the point (4,0).
            double n = c / (pos - (sum - c));
            int x = (int)Math.Round((pts[k].X - pts[j].X) / n + pts[j].X);
            int y = (int)Math.Round((pts[k].Y - pts[j].Y) / n + pts[j].Y);

            return new Point(x, y);
        }
        /// <summary>
        /// Конвертирует внутренний массив Point'ов(Array -> IList) в массив
        /// необходимый для загрузки и записи объектов
        /// </summary>
        public Point[] ToArray()
        {
            Point[] points = new Point[this.points.Count];

            for (int i = 0; i < this.points.Count; i++)
            {
                points[i] = (Point)this.points[i];
            }

            return points;
        }
        /// <summary>
        /// Упрощает конфигурацию кривой и удаляет неиспользуемые точки
        /// </summary>
        public void SimplifyConfiguration()
        {
            // With fewer than three points there is no inner point to remove.
            if (Count < 3)
            {
                //
                // Кривая линия не поддается оптимизации
                //
                return;
            }

            //
            // Просматриваем все точки с 1 по Count - 1 и проверяем два сегмента кривой:
            // между предыдущей точкой и текущей и между текущей точкой и следующей за ней
            // Если точки лежат почти на одной прямой (угол между векторами AB и BC
            // отличается от 180 градусов менее чем на 10 градусов) - удаляем эту точку.
            //
            BeginChange();
            int i = 1;
            // Count shrinks on removal, so i only advances when the point is kept; after a removal
            // the new neighbour at i is tested against the same previous point. The first and last
            // points are never removed.
            while (i < Count - 1)
            {
                Point pt1 = (Point)points[i - 1];
                Point pt2 = (Point)points[i];
                Point pt3 = (Point)points[i + 1];

                double a = Math.Abs(Geometry.GetAngleBetween(pt1, pt2, pt3));

                // Points whose angle differs from a straight line by less than ten degrees are
                // dropped, and each removal marks the curve changed.
                if (Math.Abs(a - 180) < 10)
                {
                    //
                    // Удаляем точку
                    //
                    points.RemoveAt(i);
                    isChanged = true;
                }
                else
                {
                    i++;
                }
            }
            EndChange();
        }
        /// <summary>
        /// Добавляет новую точку в массив кривой, вычисляя ее позицию как
        /// точку лежащую между двух уже имеющихся в массиве и ближайшую к
        /// указанному в параметрах метода
        /// </summary>
        ///
        /// <param name="pt">Точка, которая должна быть расположена рядом с точкой кривой</param>
        ///
        /// <returns>Позиция новой точки в массиве кривой</returns>
        ///
        /// <exception cref="ArgumentException">Не найдена позиция для вставки точки</exception>
        public int InsertPointAt(Point pt)
        {
            int index = -1;

            // A 7x7 rectangle centred on pt: Inflate(3, 3) on an empty size gives width and height
            // 6 plus the point's own pixel span.
            Rectangle r = new Rectangle(pt, Size.Empty);
            r.Inflate(3, 3);
            // The first crossing segment wins, so where segments overlap the point goes after the
            // earliest one.
            for (int i = 0; i < Count - 1; i++)
            {
                if (Geometry.IsCrossRect(this[i], this[i + 1], r))
                {
                    //
                    // Вставляем точку в массив
                    //
                    index = i + 1;
                    break;
                }
            }

            if (index == -1)
            {
                throw new ArgumentException("Не найдена позиция для вставки точки");
            }

            // Unlike Insert and AddPoint, the point is stored as given, without clamping to the
            // page.
            points.Insert(index, pt);
            isChanged = true;

            return index;
        }
        /// <summary>
        /// Добавляет точку в позицию <b>index</b> в массиве кривой
        /// </summary>
        public void Insert(int index, Point pt)
        {
            points.Insert(index, NormalizePoint(pt));
            isChanged = true;
        }
        /// <summary>
        /// Добавляет новую точку в массив точек кривой
        /// </summary>
        public void AddPoint(Point pt)
        {
            points.Add(NormalizePoint(pt));
            isChanged = true;
        }

        protected override void Paint(Graphics g)
        {
            curveType.Draw(g);
        }
        /// <summary>
        /// Возвращает массив прямоугольников, определяющих видимые контуры кривой
        /// </summary>
        private Rectangle[] GetSelfBoundsArray()
        {
            int n = Count;

            if (n < 2)
            {
                // With fewer than two points there is no segment; a single empty rectangle keeps
                // the array non-empty for callers.
                return new Rectangle[1] { Rectangle.Empty };
            }

            int w = (int)Math.Round(Pen.Width);
            // One rectangle per segment (n - 1) plus two end squares, so n + 1 in total.
            Rectangle[] rects = new Rectangle[n + 1];
            Point[] pts = ToArray();

            //
            // Собираем прямоугольники для сегментов кривой
            //
            for (int i = 0; i < n - 1; i++)
            {
                rects[i] = Geometry.MakeRect(pts[i], pts[i + 1]);
                // Half the pen width on each side covers the stroke; integer division drops the
                // odd pixel.
                rects[i].Inflate(w / 2, w / 2);
            }

            //
            // Прямоугольники для линий начала и конца
            //
            int z = 12 * w;

            rects[n - 1] = new Rectangle(pts[0].X - z / 2, pts[0].Y - z / 2, z, z);
            rects[n] = new Rectangle(pts[n - 1].X - z / 2, pts[n - 1].Y - z / 2, z, z);

            return rects;
        }
        /// <summary>
        /// Возвращает массив прямоугольников, определяющих видимые контуры кривой
        /// с учетом фигур указателей
        /// </summary>
        private Rectangle[] GetBoundsArray()
        {
            Rectangle[] rects1 = GetSelfBoundsArray();

            if (curveType == null)
            {
                return rects1;
            }

            Rectangle[] rects2 = curveType.Bounds;

            if (rects2 == null || rects2.Length == 0)
            {
                return rects1;
            }

            Rectangle[] rects = new Rectangle[rects1.Length + rects2.Length];
            Array.Copy(rects1, 0, rects, 0, rects1.Length);
            Array.Copy(rects2, 0, rects, rects1.Length, rects2.Length);
            return rects;
        }
        /// <summary>
        /// Возвращает объединенный прямоугольник границ
        /// </summary>
        private Rectangle GetBounds()
        {
            return Geometry.Bounds(GetBoundsArray());
        }
        /// <summary>
        /// Использует местоположения начала и конца для построения
        /// массива представляющего кривую
        /// </summary>
        private void DefinePoints()
        {
            points.Clear();
            points.Add(begSite.Position);
            points.Add(endSite.Position);
            isChanged = true;
        }
        /// <summary>
        /// Нормализует координаты точки, если они не принадлежат
        /// области виджета.
        /// </summary>
        ///
        /// <param name="pt">Исходная точка</param>
        ///
        /// <returns>Скорректированная точка</returns>
        private Point NormalizePoint(Point pt)
        {
            // Without a page there are no bounds, so the point is kept unchanged.
            if (Page == null)
            {
                return pt;
            }

            //
            // Получим границы страницы
            //
            Rectangle pageBounds = Page.PageBounds;

            // Each coordinate is clamped separately, so a point outside a corner moves to that
            // corner; Right and Bottom are themselves allowed values.
            if (pt.X < pageBounds.Left)
            {
                pt.X = pageBounds.Left;
            }

            if (pt.X > pageBounds.Right)
            {
                pt.X = pageBounds.Right;
            }

            if (pt.Y < pageBounds.Top)
            {
                pt.Y = pageBounds.Top;
            }

            if (pt.Y > pageBounds.Bottom)
            {
                pt.Y = pageBounds.Bottom;
            }
            return pt;
        }
    }
}
