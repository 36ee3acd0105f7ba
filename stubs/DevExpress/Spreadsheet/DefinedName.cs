// Stand-in for the DevExpress framework, which is not available here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet {
    // A name of the workbook; its range follows rows inserted above it.
    public class DefinedName {
        private readonly Workbook workbook;
        private readonly IXLDefinedName name;
        internal DefinedName(Workbook workbook, IXLDefinedName name) {
            this.workbook = workbook;
            this.name = name;
        }
        public string Name {
            get { return name.Name; }
        }
        // Null unless the name refers to one block of cells.
        public Range Range {
            get { return GetRange(workbook, name); }
        }
        internal static Range GetRange(Workbook workbook, IXLDefinedName name) {
            if (!name.IsValid || name.Ranges.Count != 1) return null;
            IXLRange range = name.Ranges.First();
            IXLRangeAddress address = range.RangeAddress;
            return new Range(new Worksheet(workbook, range.Worksheet), address.FirstAddress.RowNumber - 1, address.FirstAddress.ColumnNumber - 1,
                address.LastAddress.RowNumber - 1, address.LastAddress.ColumnNumber - 1);
        }
    }

    // The names whose scope is one sheet.
    public class DefinedNameCollection : IEnumerable<DefinedName> {
        private readonly Worksheet worksheet;
        internal DefinedNameCollection(Worksheet worksheet) {
            this.worksheet = worksheet;
        }
        private IXLDefinedNames Names {
            get { return worksheet.XLWorksheet.DefinedNames; }
        }
        public bool Contains(string name) {
            return Names.Contains(name);
        }
        // A reference without a sheet ("$A$1:$B$2") is taken on this sheet.
        public DefinedName Add(string name, string reference) {
            if (!reference.Contains("!")) reference = "'" + worksheet.Name.Replace("'", "''") + "'!" + reference;
            return new DefinedName(worksheet.Workbook, Names.Add(name, reference));
        }
        public bool Remove(string name) {
            if (!Names.Contains(name)) return false;
            Names.Delete(name);
            return true;
        }
        public IEnumerator<DefinedName> GetEnumerator() {
            return Names.Select(n => new DefinedName(worksheet.Workbook, n)).ToList().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
