/*
 * Prints the title block followed by the usage text, in that order.
 */
namespace Fentania.Tools.RunCmd.ProgramActions {
    internal class ShowHelpAction : IAction {
        public void Run() {
            new ShowTitleAction().Run();
            new ShowUssageAction().Run();
        }
    }
}
