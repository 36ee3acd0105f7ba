// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet {
    [Flags]
    public enum ReferenceElement { RowAbsolute = 1, ColumnAbsolute = 2 }

    // A block of cells at fixed coordinates (from 0); inserting rows does not move it.
    public class Range : IEnumerable<Cell> {
        internal Range(Worksheet worksheet, int topRowIndex, int leftColumnIndex, int bottomRowIndex, int rightColumnIndex) {
            Worksheet = worksheet;
            TopRowIndex = topRowIndex;
            LeftColumnIndex = leftColumnIndex;
            BottomRowIndex = bottomRowIndex;
            RightColumnIndex = rightColumnIndex;
        }
        public Worksheet Worksheet { get; private set; }
        public int TopRowIndex { get; private set; }
        public int LeftColumnIndex { get; private set; }
        public int BottomRowIndex { get; private set; }
        public int RightColumnIndex { get; private set; }
        public int RowCount {
            get { return BottomRowIndex - TopRowIndex + 1; }
        }
        internal IXLRange XLRange {
            get { return Worksheet.XLWorksheet.Range(TopRowIndex + 1, LeftColumnIndex + 1, BottomRowIndex + 1, RightColumnIndex + 1); }
        }
        // Get: the first name (this sheet's, then the workbook's) that covers exactly this range.
        // Set: a workbook name for this range, replacing one of the same name.
        public string Name {
            get {
                IEnumerable<IXLDefinedName> names = Worksheet.XLWorksheet.DefinedNames.Concat(Worksheet.Workbook.XLWorkbook.DefinedNames);
                IXLDefinedName found = names.FirstOrDefault(n => SameCells(DefinedName.GetRange(Worksheet.Workbook, n)));
                return found == null ? null : found.Name;
            }
            set {
                IXLDefinedNames names = Worksheet.Workbook.XLWorkbook.DefinedNames;
                if (names.Contains(value)) names.Delete(value);
                names.Add(value, XLRange);
            }
        }
        // Every cell of the range gets the value; null empties them.
        public CellValue Value {
            // Write-only in this stub, while DevExpress's Range.Value can also be read.
            set {
                foreach (IXLCell cell in XLRange.Cells(false)) cell.Value = value == null ? Blank.Value : value.XLValue;
            }
        }
        // Empties the cells: values and formats.
        public void Delete() {
            XLRange.Clear();
        }
        public void CopyFrom(Range source) {
            XLRange.FirstCell().CopyFrom(source.XLRange);
        }
        public string GetReferenceA1(ReferenceElement options) {
            string first = GetCellReference(TopRowIndex, LeftColumnIndex, options);
            return RowCount == 1 && LeftColumnIndex == RightColumnIndex ? first : first + ":" + GetCellReference(BottomRowIndex, RightColumnIndex, options);
        }
        private static string GetCellReference(int row, int column, ReferenceElement options) {
            return ((options & ReferenceElement.ColumnAbsolute) != 0 ? "$" : "") + XLHelper.GetColumnLetterFromNumber(column + 1)
                + ((options & ReferenceElement.RowAbsolute) != 0 ? "$" : "") + (row + 1);
        }
        internal bool SameCells(Range other) {
            return other != null && other.Worksheet.XLWorksheet == Worksheet.XLWorksheet && other.TopRowIndex == TopRowIndex && other.LeftColumnIndex == LeftColumnIndex
                && other.BottomRowIndex == BottomRowIndex && other.RightColumnIndex == RightColumnIndex;
        }
        public IEnumerator<Cell> GetEnumerator() {
            for (int row = TopRowIndex; row <= BottomRowIndex; row++)
                for (int column = LeftColumnIndex; column <= RightColumnIndex; column++)
                    yield return new Cell(Worksheet, row, column);
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public class Cell : Range {
        internal Cell(Worksheet worksheet, int rowIndex, int columnIndex) : base(worksheet, rowIndex, columnIndex, rowIndex, columnIndex) { }
        public SpreadsheetFont Font {
            get { return new SpreadsheetFont(XLRange.FirstCell().Style.Font); }
        }
        public Fill Fill {
            get { return new Fill(XLRange.FirstCell().Style.Fill); }
        }
    }

    public class SpreadsheetFont {
        private readonly IXLFont font;
        internal SpreadsheetFont(IXLFont font) {
            this.font = font;
        }
        public bool Bold {
            get { return font.Bold; }
            set { font.Bold = value; }
        }
    }

    public class Fill {
        private readonly IXLFill fill;
        internal Fill(IXLFill fill) {
            this.fill = fill;
        }
        public Color BackgroundColor {
            // This stub only sets the color, while DevExpress's Fill also lets the background
            // color be read.
            set { fill.BackgroundColor = XLColor.FromArgb(value.A, value.R, value.G, value.B); }
        }
    }

    // A cell's value: text, number, logical value, date or time span.
    public class CellValue {
        private CellValue(XLCellValue value) {
            XLValue = value;
        }
        internal XLCellValue XLValue { get; private set; }
        // Null for null and for values of other types.
        public static CellValue TryCreateFromObject(object value) {
            if (value is string) return new CellValue((string)value);
            if (value is bool) return new CellValue((bool)value);
            if (value is DateTime) return new CellValue((DateTime)value);
            if (value is TimeSpan) return new CellValue((TimeSpan)value);
            if (value is decimal || value is double || value is float || value is int || value is long || value is short || value is byte
                || value is uint || value is ulong || value is ushort || value is sbyte)
                return new CellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
            return null;
        }
        public static implicit operator CellValue(string value) {
            return new CellValue(value);
        }
    }
}
