// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet {
    /// <summary>
    /// This stub knows only OpenXml, while DevExpress's DocumentFormat also lists formats such as
    /// Xls and Csv.
    /// </summary>
    public enum DocumentFormat { OpenXml }

    // A workbook in memory: an .xlsx document held by ClosedXML.
    public class Workbook : IDisposable {
        public Workbook() {
            XLWorkbook = new XLWorkbook();
            Worksheets = new WorksheetCollection(this);
        }
        internal XLWorkbook XLWorkbook { get; private set; }
        public WorksheetCollection Worksheets { get; private set; }

        // The file is read whole, so the same path can be saved over afterwards.
        public void LoadDocument(string fileName) {
            LoadDocument(File.ReadAllBytes(fileName), DocumentFormat.OpenXml);
        }
        /// <summary>
        /// The format argument is ignored here and the buffer is always read as .xlsx.
        /// </summary>
        public void LoadDocument(byte[] buffer, DocumentFormat format) {
            XLWorkbook old = XLWorkbook;
            XLWorkbook = new XLWorkbook(new MemoryStream(buffer));
            old.Dispose();
        }
        public void SaveDocument(string fileName) {
            XLWorkbook.SaveAs(fileName);
        }
        /// <summary>
        /// The format argument is ignored here and ClosedXML always writes .xlsx.
        /// </summary>
        public void SaveDocument(Stream stream, DocumentFormat format) {
            XLWorkbook.SaveAs(stream);
        }
        public void Dispose() {
            XLWorkbook.Dispose();
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet> {
        private readonly Workbook workbook;
        internal WorksheetCollection(Workbook workbook) {
            this.workbook = workbook;
        }
        // Null when the workbook has no sheet of that name.
        public Worksheet this[string name] {
            get {
                IXLWorksheet sheet;
                return workbook.XLWorkbook.Worksheets.TryGetWorksheet(name, out sheet) ? new Worksheet(workbook, sheet) : null;
            }
        }
        public Worksheet ActiveWorksheet {
            get { return this.FirstOrDefault(ws => ws.XLWorksheet.TabActive); }
            set {
                foreach (IXLWorksheet sheet in workbook.XLWorkbook.Worksheets) sheet.TabActive = sheet.TabSelected = sheet == value.XLWorksheet;
            }
        }
        public bool Contains(string name) {
            return workbook.XLWorkbook.Worksheets.Contains(name);
        }
        public Worksheet Add(string name) {
            return new Worksheet(workbook, workbook.XLWorkbook.Worksheets.Add(name));
        }
        public void Remove(Worksheet worksheet) {
            worksheet.XLWorksheet.Delete();
        }
        public IEnumerator<Worksheet> GetEnumerator() {
            return workbook.XLWorkbook.Worksheets.Select(ws => new Worksheet(workbook, ws)).ToList().GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
