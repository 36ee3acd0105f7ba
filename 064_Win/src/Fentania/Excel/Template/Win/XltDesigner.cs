using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Fentania.Excel.Template.Win
{
    /// <summary>
    /// Opens an Excel template (or a built workbook) in the program the desktop opens its kind of
    /// file with, where the user designs it. When that fails, Run returns false and ErrorText tells why.
    /// </summary>
    public class XltDesigner
    {
        public string ErrorText { get; private set; }

        public bool Run(string xltFullFileName)
        {
            try
            {
                // Mono's shell execute runs the file itself, so a Unix desktop's opener is asked.
                Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                    ? new ProcessStartInfo("xdg-open", "\"" + xltFullFileName + "\"") { UseShellExecute = false }
                    : new ProcessStartInfo(xltFullFileName) { UseShellExecute = true });
                return true;
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
            {
                ErrorText = string.Format("'{0}' could not be opened: {1}", xltFullFileName, ex.Message);
                return false;
            }
        }
    }
}
