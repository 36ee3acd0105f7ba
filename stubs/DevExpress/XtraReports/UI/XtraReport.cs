// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using DevExpress.Xpo;

namespace DevExpress.XtraReports.UI {
    // A plain report: one row per object of its data source (or of the list that DataMember names
    // on it), one column per plain public property of the project's classes (with no objects, the
    // header of the list's item type alone); each export writes those rows in its format. The layout
    // is a small XML document.
    public class XtraReport : Component {
        private readonly List<string[]> rows = new List<string[]>();

        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>
        /// Only DataMember is read and written, as one attribute of a Report element; a DevExpress
        /// layout holds the whole report definition, with its bands, controls and their properties,
        /// and this stub neither reads nor writes that.
        /// </summary>
        public void LoadLayout(Stream stream) {
            ReadLayout(XElement.Load(stream));
        }
        public void SaveLayout(Stream stream) {
            XElement layout = new XElement("Report");
            WriteLayout(layout);
            layout.Save(stream);
        }
        protected virtual void ReadLayout(XElement layout) {
            DataMember = (string)layout.Attribute("DataMember");
        }
        protected virtual void WriteLayout(XElement layout) {
            layout.SetAttributeValue("DataMember", DataMember);
        }

        // Runs before the rows are made, so that subclasses can set or refresh the data source.
        protected virtual void BeforeCreateDocument() {
        }

        // The header row, then one row per object; with no objects, the header of the list's item type.
        public void CreateDocument() {
            // Unlike DevExpress, whose document shows only the controls placed in the report's
            // bands, the rows here come straight from the data objects' properties.
            BeforeCreateDocument();
            rows.Clear();
            List<PropertyInfo> fields = null;
            IEnumerable items = GetItems();
            foreach (object item in items) {
                if (item == null) continue;
                if (fields == null) {
                    fields = item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(IsField).ToList();
                    rows.Add(fields.Select(p => p.Name).ToArray());
                }
                // Every cell is plain text formatted in the current culture, so no export here
                // carries fonts, borders or typed values, which DevExpress exports keep from the
                // report's design.
                rows.Add(fields.Select(p => p.DeclaringType.IsInstanceOfType(item)
                    ? Convert.ToString(p.GetValue(item, null), CultureInfo.CurrentCulture) ?? "" : "").ToArray());
            }
            if (fields == null) {
                string[] header = ItemType(items).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(IsField).Select(p => p.Name).ToArray();
                if (header.Length > 0) rows.Add(header);
            }
        }
        // An XPO collection's class, else the T of the list's IEnumerable<T> (for a domain component, its generated class).
        private static Type ItemType(IEnumerable items) {
            Type type = items is XPBaseCollection ? ((XPBaseCollection)items).ObjectClassInfo.ClassType : items.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            return ((DevExpress.ExpressApp.DC.TypesInfo)DevExpress.ExpressApp.XafTypesInfo.Instance).FindEntityClass(type) ?? type;
        }
        private IEnumerable GetItems() {
            object source = DataSource;
            foreach (string member in (DataMember ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)) {
                // A member that a list does not have is its current (first) item's, as data binding reads it.
                if (source is IEnumerable && !(source is string) && source.GetType().GetProperty(member) == null) source = ((IEnumerable)source).Cast<object>().FirstOrDefault();
                PropertyInfo property = source == null ? null : source.GetType().GetProperty(member);
                source = property == null ? null : property.GetValue(source, null);
            }
            if (source is IListSource) source = ((IListSource)source).GetList();
            if (source == null) return new object[0];
            return source is IEnumerable && !(source is string) ? (IEnumerable)source : new[] { source };
        }
        private static bool IsField(PropertyInfo property) {
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(property, typeof(BrowsableAttribute));
            return property.CanRead && property.GetIndexParameters().Length == 0 && property.DeclaringType.Assembly != typeof(XtraReport).Assembly
                && (browsable == null || browsable.Browsable)
                && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan));
        }

        public void ExportToCsv(Stream stream) {
            WriteText(stream, string.Concat(Rows().Select(r => string.Join(",", r.Select(CsvValue)) + "\r\n")));
        }
        public void ExportToText(Stream stream) {
            WriteText(stream, string.Concat(Rows().Select(r => string.Join("\t", r) + "\r\n")));
        }
        public void ExportToHtml(Stream stream) {
            WriteText(stream, Html());
        }
        public void ExportToMht(Stream stream) {
            WriteText(stream, "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"report\"\r\n\r\n--report\r\n"
                + "Content-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + Html() + "\r\n--report--\r\n");
        }
        public void ExportToRtf(Stream stream) {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (string[] row in Rows()) {
                foreach (char c in string.Join("\t", row))
                    rtf.Append(c == '\t' ? @"\tab " : c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? @"\u" + (short)c + "?" : c.ToString());
                rtf.Append(@"\par ");
            }
            WriteText(stream, rtf.Append("}").ToString());
        }
        // PDF 1.4 with the standard Helvetica font, 50 lines a page; characters outside Latin-1 print as '?'.
        public void ExportToPdf(Stream stream) {
            List<string> lines = Rows().Select(r => string.Join("   ", r)).ToList();
            List<string> objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            List<string> pages = new List<string>();
            for (int first = 0; first == 0 || first < lines.Count; first += 50) {
                StringBuilder text = new StringBuilder("BT /F1 10 Tf 40 810 Td 14 TL");
                foreach (string line in lines.Skip(first).Take(50))
                    text.Append(" (").Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '");
                text.Append(" ET");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                pages.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", pages) + "] /Count " + pages.Count + " >>";
            Encoding latin1 = Encoding.GetEncoding(28591);
            MemoryStream pdf = new MemoryStream();
            Action<string> write = s => { byte[] bytes = latin1.GetBytes(s); pdf.Write(bytes, 0, bytes.Length); };
            List<long> offsets = new List<long>();
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Count; i++) {
                offsets.Add(pdf.Length);
                write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pdf.Length;
            write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            pdf.WriteTo(stream);
        }
        public void ExportToImage(Stream stream) {
            ExportToImage(stream, ImageFormat.Png);
        }
        public void ExportToImage(Stream stream, ImageFormat format) {
            string text = string.Join("\n", Rows().Select(r => string.Join("   ", r)));
            using (Font font = new Font(FontFamily.GenericMonospace, 10))
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics measure = Graphics.FromImage(probe)) {
                SizeF size = measure.MeasureString(text.Length == 0 ? " " : text, font);
                using (Bitmap image = new Bitmap((int)Math.Ceiling(size.Width) + 20, (int)Math.Ceiling(size.Height) + 20))
                using (Graphics graphics = Graphics.FromImage(image)) {
                    graphics.Clear(Color.White);
                    graphics.DrawString(text, font, Brushes.Black, 10, 10);
                    image.Save(stream, format);
                }
            }
        }
        // The XML spreadsheet format that Excel opens as a workbook.
        public void ExportToXls(Stream stream) {
            // DevExpress writes a binary XLS file here, not this XML spreadsheet.
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""),
                new XElement(ss + "Workbook", new XAttribute(XNamespace.Xmlns + "ss", ss),
                    new XElement(ss + "Worksheet", new XAttribute(ss + "Name", "Report"), new XElement(ss + "Table",
                        Rows().Select(r => new XElement(ss + "Row", r.Select(v => new XElement(ss + "Cell",
                            new XElement(ss + "Data", new XAttribute(ss + "Type", "String"), v))))))))).Save(stream);
        }
        public void ExportToXlsx(Stream stream) {
            const string rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string package = "http://schemas.openxmlformats.org/package/2006/";
            XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
            XElement sheet = new XElement(main + "worksheet", new XElement(main + "sheetData", Rows().Select(r => new XElement(main + "row",
                r.Select(v => new XElement(main + "c", new XAttribute("t", "inlineStr"), new XElement(main + "is", new XElement(main + "t", v))))))));
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create, true)) {
                Action<string, string> add = (name, xml) => {
                    using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) writer.Write(xml);
                };
                add("[Content_Types].xml", "<Types xmlns=\"" + package + "content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<Relationships xmlns=\"" + package + "relationships\"><Relationship Id=\"rId1\" Type=\"" + rels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rels + "\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + package + "relationships\"><Relationship Id=\"rId1\" Type=\"" + rels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                add("xl/worksheets/sheet1.xml", sheet.ToString(SaveOptions.DisableFormatting));
            }
        }

        public void ExportToCsv(string path) { ToFile(path, ExportToCsv); }
        public void ExportToText(string path) { ToFile(path, ExportToText); }
        public void ExportToHtml(string path) { ToFile(path, ExportToHtml); }
        public void ExportToMht(string path) { ToFile(path, ExportToMht); }
        public void ExportToRtf(string path) { ToFile(path, ExportToRtf); }
        public void ExportToPdf(string path) { ToFile(path, ExportToPdf); }
        public void ExportToImage(string path) { ToFile(path, ExportToImage); }
        public void ExportToImage(string path, ImageFormat format) { ToFile(path, s => ExportToImage(s, format)); }
        public void ExportToXls(string path) { ToFile(path, ExportToXls); }
        public void ExportToXlsx(string path) { ToFile(path, ExportToXlsx); }

        internal List<string[]> Rows() {
            CreateDocument();
            return rows;
        }
        private string Html() {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            List<string[]> all = Rows();
            for (int i = 0; i < all.Count; i++)
                html.Append("<tr>").Append(string.Concat(all[i].Select(v => (i == 0 ? "<th>" : "<td>") + WebUtility.HtmlEncode(v) + (i == 0 ? "</th>" : "</td>")))).Append("</tr>");
            return html.Append("</table></body></html>").ToString();
        }
        private static string CsvValue(string value) {
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }
        private static void WriteText(Stream stream, string text) {
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
        private static void ToFile(string path, Action<Stream> export) {
            using (FileStream file = File.Create(path)) export(file);
        }
    }
}
