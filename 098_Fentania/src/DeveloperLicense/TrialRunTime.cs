/*
 * Builds a fixed, centred dialog whose label shows a message chosen from the licence and whose OK
 * button carries DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fentania.DeveloperLicense {
    /// <summary>
    /// Tells the user the state of the licence; it changes nothing, LicenseHelper.WinShow decides
    /// what happens after it closes.
    /// </summary>
    public class TrialRunTime : Form {
        public TrialRunTime(FentaniaLicense license) {
            Text = "Fentania";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(360, 110);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label { Text = GetMessage(license), TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill });
            // The button is added after the fill label so that it is docked first and takes the
            // bottom strip before the label fills what remains.
            Controls.Add(ok);
            AcceptButton = ok;
        }
        static string GetMessage(FentaniaLicense license) {
            if (license != null && license.LicType == FentaniaLicenseType.Trial && !license.IsExpired)
                return string.Format("Trial version: {0} day(s) left.", (int)license.DateValid.Subtract(DateTime.Now).TotalDays);
            return "No valid license was found.";
        }
    }
}
