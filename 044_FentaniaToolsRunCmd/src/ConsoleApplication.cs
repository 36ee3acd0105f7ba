/*
 * Adds no members to WouiApplication; ToolboxItem(false) hides it from the designer toolbox.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.Tools.RunCmd
{
    [ToolboxItem(false)]
    public class ConsoleApplication : WouiApplication
    {
	}
}
