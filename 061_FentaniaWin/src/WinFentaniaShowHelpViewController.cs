/*
 * Opens HelpUrl in the Windows Forms help viewer when the inherited show-help action runs, using
 * the view's control as the parent.
 */
using DevExpress.ExpressApp.Actions;
using System.Windows.Forms;
using Fentania;
using Help = System.Windows.Forms.Help;

namespace Fentania.Win
{
    public class WinFentaniaShowHelpViewController : FentaniaShowHelpViewController
    {
        public WinFentaniaShowHelpViewController()
        {
            ShowHelpAction.Execute += ShowHelpAction_Execute;
        }

        private void ShowHelpAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            Help.ShowHelp(View.Control as Control, HelpUrl);
        }
    }
}
