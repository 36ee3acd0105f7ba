/*
 * Checks the database against the loaded modules. When the check reports an old or unopenable
 * database, it runs the XAF database updater and echoes the updater's status messages to the
 * console. Main runs it before any other action, and the silent flag removes both pauses that wait
 * for Enter.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Tools.RunCmd.ProgramActions
{
    internal class DbUpdateAction : IAction
    {
        private readonly Program _program;
        private readonly bool _silent;

        public DbUpdateAction(Program program, bool silent)
        {
            _program = program;
            _silent = silent;
        }

        public void Run()
        {
            new ShowTitleAction().Run();
            Console.WriteLine();
            // The updater works on the first registered object space provider.
            var dbUpdater = Application.CreateDatabaseUpdater(Application.ObjectSpaceProviders[0]);

            // The handler is removed in the finally block below, so it never outlives this run,
            // even when the update throws.
            Application.StatusUpdating += Application_StatusUpdating;

            Console.WriteLine(Properties.Resources.UpdatingDatabaseViaConnectionString);
            Console.WriteLine(Application.ObjectSpaceProvider.ConnectionString);
            Console.WriteLine();
            try
            {
                var error = dbUpdater.CheckCompatibility();
                // A null error means the database and module versions already match.
                if (error != null)
                {
                    UpdateDataBase(error, dbUpdater, _silent);
                }
                else
                {
                    Console.WriteLine(Properties.Resources.UpdateNotNeded);
                }
            }
            finally
            {
                Application.StatusUpdating -= Application_StatusUpdating;
            }
        }

        /// <summary>
        /// Read from Program at run time, so Program.Setup must have run before Run is called.
        /// </summary>
        private XafApplication Application
        {
            get { return _program.Application; }
        }

        private static void UpdateDataBase(CompatibilityError error, DatabaseUpdater dbUpdater, bool silent)
        {
            // Any error other than a version mismatch or an unopenable database is printed and
            // rethrown as CompatibilityException, which Main reports with its stack trace.
            if (!(error is CompatibilityCheckVersionsError || error is CompatibilityUnableToOpenDatabaseError))
            {
                Console.WriteLine(Properties.Resources.UpdateError);
                Console.WriteLine(error.Message);
                throw new CompatibilityException(error);
            }

            if (error is CompatibilityCheckVersionsError)
            {
                var versionError = (CompatibilityCheckVersionsError)error;
                Console.WriteLine(error.Message);
                // Only a database older than the modules is updated; unless silent, the console
                // waits for Enter after the backup message.
                if (error is CompatibilityDatabaseIsOldError)
                {
                    if (versionError.Module != null && versionError.ModuleVersion != null && versionError.VersionFromDatabase != null)
                    {
                        Console.WriteLine(Properties.Resources.ModuleVersionsMismatch,
                            versionError.Module.Name, versionError.ModuleVersion, versionError.VersionFromDatabase);
                    }
                    if (!silent)
                    {
                        Console.WriteLine(Properties.Resources.BackupDbBeforeUpdate);
                        Console.ReadLine();
                    }
                }
                else
                {
                    // Other version errors print that no update is needed and skip Update below.
                    Console.WriteLine(Properties.Resources.UpdateNotNeded);
                    return;
                }
            }
            else if (!silent)
            {
                // A database that cannot be opened also falls through to Update, with this notice
                // printed only when not silent.
                Console.WriteLine(Properties.Resources.DababaseNotExists);
                Console.WriteLine();
            }
            dbUpdater.Update();
            Console.WriteLine();
            Console.WriteLine(Properties.Resources.UpdateCompleted);
            Console.WriteLine();
            if (!silent)
            {
                // After the update, the DisconnectAllUsers message is shown and the console waits
                // for Enter again, unless silent.
                Console.WriteLine(Properties.Resources.DisconnectAllUsers);
                Console.ReadLine();
            }
        }

        private void Application_StatusUpdating(object sender, StatusUpdatingEventArgs e)
        {
            Console.WriteLine(e.Message);
        }
    }
}
