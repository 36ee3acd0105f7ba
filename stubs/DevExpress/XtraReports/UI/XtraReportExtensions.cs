// Stand-in for the DevExpress framework, which is not available here.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI {
    public static class XtraReportExtensions {
        // Shows the report's document (its rows, the first as column headers) in a preview window
        // that is not modal.
        public static void ShowPreview(this XtraReport report) {
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            var rows = report.Rows();
            if (rows.Count > 0) {
                foreach (string header in rows[0]) grid.Columns.Add(header, header);
                foreach (string[] row in rows.Skip(1)) grid.Rows.Add(row.Cast<object>().ToArray());
            }
            var form = new Form { Text = "Print Preview", Name = "ReportPreview", Size = new Size(640, 480) };
            form.Controls.Add(grid);
            form.Show();
        }
    }
}
