using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Utils;

namespace Fentania.Excel.Template.Win
{
    /// <summary>
    /// The Windows side of the Excel template engine: its template designer (XltDesigner).
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaExcelTemplateWinModule : ModuleBase
    {
        public FentaniaExcelTemplateWinModule()
        {
            RequiredModuleTypes.Add(typeof(FentaniaExcelTemplateModule));
        }
    }
}
