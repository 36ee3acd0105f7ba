/*
 * Entry point. It parses the command line, builds an XAF console application from the configured
 * connection string and module list, wires every registered command to the console streams, and
 * then runs the parsed actions. A database update action runs first, wherever it appeared, and
 * logon follows if it was requested. The remaining actions then run in command-line order before
 * LogOff. Argument and authentication errors print a message instead of propagating.
 */
using System;
using System.Configuration;
using System.Linq;
using Fentania.BC.Entities;
using Fentania.Commands;
using Fentania.Tools.RunCmd.ProgramActions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;

namespace Fentania.Tools.RunCmd
{
    public class Program
    {
        /// <summary>
        /// Both properties are set only by Setup, so any action that reads them must run after it.
        /// </summary>
        public CommandRegistry Registry { get; private set; }
        public XafApplication Application { get; private set; }

        private static void ShowUssage()
        {
            new ShowUssageAction().Run();
        }

        /// <summary>
        /// Must follow consoleApplication.Setup, because the registry is built from the
        /// application's loaded modules.
        /// </summary>
        private void Setup(XafApplication application)
        {
            Application = application;
            Registry = new CommandRegistry(Application.Modules);
            foreach (var xafCommand in Registry.Commands)
            {
                xafCommand.Out = Console.Out;
                // Every command gets standard output; only commands that implement IComandExtIO
                // also get standard error and standard input.
                var commandEx = xafCommand as IComandExtIO;
                if (commandEx != null)
                {
                    commandEx.Error = Console.Error;
                    commandEx.In = Console.In;
                }
            }
        }

        private static void Main(string[] args)
        {
            try
            {
                var program = new Program();
                EntityFactory.Enabled = true;
                var parser = new CommandLineParser(program);
                // Arguments are parsed before any configuration or database work, so a bad command
                // line fails early.
                var options = parser.ParseArguments(args);

                var cnstr = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                var consoleApplication = new RunCmdConsoleApplication { ConnectionString = cnstr };

                // The Modules setting is a semicolon-separated list; each entry is expanded into
                // module types, and each type is instantiated.
                consoleApplication.Modules
                    .AddRange(ConfigurationManager.AppSettings["Modules"]
                            .Split(';')
                            .SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty))
                            .Select(type =>(ModuleBase) ReflectionHelper.CreateObject(type))
                        );

                if (EntityFactory.Enabled)
                {
                    consoleApplication.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(consoleApplication));
                }

                consoleApplication.Setup();
                program.Setup(consoleApplication);

                // Первое дело - обновить базу (при необходимости)
                var updateAction = options.ActionList.OfType<DbUpdateAction>().FirstOrDefault();
                IAction action = updateAction;
                if (updateAction != null)
                {
                    action.Run();
                    // Removing it stops the loop below from running the update a second time.
                    options.ActionList.Remove(action);
                }

                // Параметры для логона
                if (options.HaveToSetLogonParameters)
                {
                    consoleApplication.SetLogonParameters(options.LogonProperties);
                    // Logon happens only when some action executes a command; the other actions
                    // run without it.
                    if (options.ActionList.OfType<ExecuteCommandAction>().Any())
                    {
                        consoleApplication.Logon();
                    }
                }

                try
                {
                    // потом - последовательное выполнение всего прочего
                    foreach (var actionItem in options.ActionList)
                    {
                        actionItem.Run();
                    }
                }
                finally
                {
                    // LogOff returns early when no logon happened, so this finally block can run
                    // on every path.
                    consoleApplication.LogOff();
                }
            }
            catch (UnexpectedArgumentException e)
            {
                // Argument errors print a message followed by the usage text; the last catch
                // reports any other exception together with its stack trace.
                Console.Error.WriteLine(Properties.Resources.UnexpectedArgument, e.Message);
                ShowUssage();
            }
            catch (UnexpectedEndOfArgumentListException)
            {
                Console.Error.WriteLine(Properties.Resources.UnexpectedEndOfArgumentList);
                ShowUssage();
            }
            catch (ArgumenExpectedException e)
            {
                Console.Error.WriteLine(e.Message);
                ShowUssage();
            }
            catch (AuthenticationException e)
            {
                Console.Error.WriteLine(Properties.Resources.AuthException, e.Message);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine();
                Console.Error.WriteLine("Stack trace:");
                Console.Error.WriteLine(e.StackTrace);
            }
        }
    }
}
