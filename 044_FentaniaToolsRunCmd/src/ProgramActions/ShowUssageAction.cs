/*
 * Prints a blank line and then the usage text that CommandLineParser builds from the running
 * executable's file name.
 */
namespace Fentania.Tools.RunCmd.ProgramActions {
    using System;
    using System.IO;
    using System.Security.Permissions;

    public class ShowUssageAction : IAction {
        public void Run() {
            Console.WriteLine(string.Empty);
            Console.WriteLine(CommandLineParser.GetUssageDescription(AppName));
        }

        private static string AppName {
            get {
                // The Read permission for the Path variable is asserted before the command-line
                // arguments are read.
                new EnvironmentPermission(EnvironmentPermissionAccess.Read, "Path").Assert();

                // Element 0 holds the program path, so tools\RunCmd.exe yields RunCmd.exe.
                string execFile = Environment.GetCommandLineArgs()[0];
                return Path.GetFileName(execFile);
            }
        }
    }
}
