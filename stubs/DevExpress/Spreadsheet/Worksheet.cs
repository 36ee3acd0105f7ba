// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet {
    /// <summary>
    /// DevExpress also has VeryHidden; in this stub a very hidden sheet reads as Hidden.
    /// </summary>
    public enum WorksheetVisibilityType { Visible, Hidden }

    // One sheet of a workbook; rows and columns are counted from 0.
    public class Worksheet {
        internal Worksheet(Workbook workbook, IXLWorksheet sheet) {
            Workbook = workbook;
            XLWorksheet = sheet;
        }
        internal IXLWorksheet XLWorksheet { get; private set; }
        public Workbook Workbook { get; private set; }
        /// <summary>
        /// Read-only here, while DevExpress lets a sheet be renamed through Name.
        /// </summary>
        public string Name {
            get { return XLWorksheet.Name; }
        }
        public WorksheetVisibilityType VisibilityType {
            get { return XLWorksheet.Visibility == XLWorksheetVisibility.Visible ? WorksheetVisibilityType.Visible : WorksheetVisibilityType.Hidden; }
            set { XLWorksheet.Visibility = value == WorksheetVisibilityType.Visible ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden; }
        }
        public CellCollection Cells {
            get { return new CellCollection(this); }
        }
        public RangeProvider Range {
            get { return new RangeProvider(this); }
        }
        // The names whose scope is this sheet.
        public DefinedNameCollection DefinedNames {
            get { return new DefinedNameCollection(this); }
        }
        public RowCollection Rows {
            get { return new RowCollection(this); }
        }
        public ShapeCollection Shapes {
            get { return new ShapeCollection(this); }
        }
    }

    public class CellCollection {
        private readonly Worksheet worksheet;
        internal CellCollection(Worksheet worksheet) {
            this.worksheet = worksheet;
        }
        public Cell this[int rowIndex, int columnIndex] {
            get { return new Cell(worksheet, rowIndex, columnIndex); }
        }
    }

    public class RangeProvider {
        private readonly Worksheet worksheet;
        internal RangeProvider(Worksheet worksheet) {
            this.worksheet = worksheet;
        }
        public Range FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex) {
            return new Range(worksheet, topRowIndex, leftColumnIndex, bottomRowIndex, rightColumnIndex);
        }
    }

    public class RowCollection {
        private readonly Worksheet worksheet;
        internal RowCollection(Worksheet worksheet) {
            this.worksheet = worksheet;
        }
        public Row this[int index] {
            get { return new Row(worksheet.XLWorksheet.Row(index + 1)); }
        }
        // Inserts count empty rows before the row at index; the rows below and the names on them move down.
        public void Insert(int index, int count) {
            worksheet.XLWorksheet.Row(index + 1).InsertRowsAbove(count);
        }
    }

    public class Row {
        private readonly IXLRow row;
        internal Row(IXLRow row) {
            this.row = row;
        }
        public double Height {
            get { return row.Height; }
            set { row.Height = value; }
        }
    }

    public class ShapeCollection {
        private readonly Worksheet worksheet;
        internal ShapeCollection(Worksheet worksheet) {
            this.worksheet = worksheet;
        }
        // The picture is placed at the range's top left cell.
        public void AddPicture(Image image, Range topLeft) {
            // This method returns nothing and always stores the image as PNG, while DevExpress's
            // AddPicture returns the inserted picture.
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            worksheet.XLWorksheet.AddPicture(stream).MoveTo(worksheet.XLWorksheet.Cell(topLeft.TopRowIndex + 1, topLeft.LeftColumnIndex + 1));
        }
    }
}
