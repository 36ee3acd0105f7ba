/*
 * Picks an Xti constructor by argument count and lets it do all the work. No arguments shows the
 * help text, and one argument is checked for a help switch. Three arguments install or uninstall
 * for every detected version, and four do it for one named version.
 */
namespace Fentania.Tools.Xti
{
    /// <summary>
    /// Класс для вызова Xti из командной строки
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                new Xti();
                return;
            }

            if (args.Length == 1)
            {
                new Xti(args[0]);
                return;
            }

            if (args.Length == 3)
            {
                var inputDirs = args[0];
                var configPath = args[1];
                var commandArgs = args[2];

                new Xti(inputDirs, configPath, commandArgs);
            }

            // Counts other than 0, 1, 3 or 4 match no branch, so the program exits without output.
            if (args.Length == 4)
            {
                var inputDirs = args[0];
                var configPath = args[1];
                var command = args[2];
                var vsVersion = args[3];

                new Xti(inputDirs, configPath, command, vsVersion);
            }
        }
    }
}
