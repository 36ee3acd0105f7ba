/*
 * Opens HelpUrl in the Windows Forms help viewer when the inherited show-help action runs, using
 * the frame's template as the parent.
 */
using DevExpress.ExpressApp.Actions;
using System.Windows.Forms;
using Fentania;
using Help = System.Windows.Forms.Help;

namespace Fentania.Win
{
    public class WinFentaniaShowHelpWindowController : FentaniaShowHelpWindowController
    {
        public WinFentaniaShowHelpWindowController()
        {
            ShowHelpAction.Execute += ShowHelpAction_Execute;
        }

        private void ShowHelpAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            Help.ShowHelp(Frame.Template as Control, HelpUrl);
        }
    }
}
