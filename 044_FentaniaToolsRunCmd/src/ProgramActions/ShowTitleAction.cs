namespace Fentania.Tools.RunCmd.ProgramActions {
    using System;
    using Properties;

    internal class ShowTitleAction  : IAction {
        public void Run() {
            Console.WriteLine();
            Console.WriteLine(Resources.Title, "Lanlerex", "14.1.405.1");
            Console.WriteLine(Resources.Copyright, "Lanlerex 2014");
        }
    }
}
