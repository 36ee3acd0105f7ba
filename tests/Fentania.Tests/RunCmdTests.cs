/*
 * Runs the command-line tool as a separate process and checks its console output and the XML store
 * it writes. Help and syntax tests start the built program in place through Programs.Run. Tests
 * that write data first call Install, which copies the program's .dll, .exe and .config files from
 * the build output into a fresh temp folder. They then start that copy through Run, so the store
 * RunCmd.Data.xml lands beside it. UseStandardLogon edits the copied config, so it only works
 * after Install. Most data tests run /dbupdate silent before any command, since a command on a new
 * store gets a database-version message instead.
 */
using System;
using System.IO;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// The command runner, run as a user runs it. Its data file is relative to the program folder, so a
    /// test that writes data runs a copy of the program in a folder of its own.
    /// </summary>
    public class RunCmdTests {
        /// <summary>
        /// Serves three ways: as the program name for Programs.Run, as the build-output subfolder
        /// Install copies from, and, with ".exe.config", as the config file UseStandardLogon edits.
        /// </summary>
        const string Tool = "Fentania.Tools.RunCmd";
        const string Title = "Business application command line";

        /// <summary>
        /// Each test passes its own name, so each gets its own folder and store. The folder is
        /// deleted first, so a store left by an earlier run cannot make /dbupdate report the
        /// modules as up to date.
        /// </summary>
        static string Install(string name) {
            var folder = Path.Combine(Path.GetTempPath(), "fentania-runcmd-" + name);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(Path.Combine(Programs.Root, "out", Tool))) {
                // Only .dll, .exe and .config files are copied, so no .xml file from the build
                // output, such as a store, comes along, and every copy starts without data.
                if (file.EndsWith(".dll") || file.EndsWith(".exe") || file.EndsWith(".config")) File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            return folder;
        }

        // The copy's full path makes Programs.Run start it (Path.Combine keeps the last rooted part).
        static string Run(string folder, string arguments) {
            // The exit code is discarded; these tests judge a run only by its output text.
            int exitCode;
            // The folder is passed as the last argument. Relative paths in arguments, such as
            // schema.xml or batch.txt, are then found in that folder, as the tests read them back
            // there.
            return Programs.Run(Path.Combine(folder, Tool), arguments, out exitCode, folder);
        }

        // The same copy with a securityConfiguration section: standard logon of stored users.
        static void UseStandardLogon(string folder) {
            // Replace anchors on the closing configSections tag with exactly two leading spaces.
            // If that text is absent, the config stays as it was and the copy keeps directory
            // logon. The section is declared inside configSections and its element follows just
            // after the closing tag, as the .NET configuration system expects.
            var config = Path.Combine(folder, Tool + ".exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("  </configSections>",
                "    <section name=\"securityConfiguration\" type=\"Fentania.Tools.RunCmd.SecurityConfiguration, Fentania.Tools.RunCmd\" />\n  </configSections>\n" +
                "  <securityConfiguration securityAssemblies=\"DevExpress\" roleTypeName=\"DevExpress.ExpressApp.Security.Strategy.SecuritySystemRole\"" +
                " userTypeName=\"DevExpress.ExpressApp.Security.Strategy.SecuritySystemUser\">\n" +
                "    <authentificationClass typeName=\"DevExpress.ExpressApp.Security.AuthenticationStandard\"><properties>\n" +
                "      <add name=\"LogonParametersType\" value=\"DevExpress.ExpressApp.Security.AuthenticationStandardLogonParameters\" />\n" +
                "    </properties></authentificationClass>\n  </securityConfiguration>"));
        }

        [Fact]
        public void HelpIsShownWithoutArgumentsAndForEveryHelpSwitch() {
            // The empty argument string must also show help. "/h" and "/HELP" show that switches
            // match without regard to case.
            foreach (var arguments in new[] { "", "/?", "/h", "/HELP" }) {
                var output = Programs.Run(Tool, arguments);
                Assert.Contains(Title, output);
                // The usage line is matched with "\n" and four spaces, so the check also pins that
                // layout.
                Assert.Contains("Usage:\n    " + Tool + ".exe [switches]", output);
            }
        }

        [Fact]
        public void SyntaxErrorsAreReportedWithTheUsage() {
            var output = Programs.Run(Tool, "/x");
            Assert.Contains("Unexpected argument '/x'", output);
            Assert.Contains("Usage:", output);
            // Each check is a separate run, so every message comes from one error alone: /p
            // without a command name, a repeated /dbupdate, a repeated /l, and an unknown
            // /dbupdate mode.
            Assert.Contains("Command name expected", Programs.Run(Tool, "/p"));
            Assert.Contains("A database update has been already specified once!", Programs.Run(Tool, "/dbupdate silent /dbupdate"));
            Assert.Contains("Logon parameters have been already specified once!", Programs.Run(Tool, "/l /l"));
            Assert.Contains("Wrong parameter 'loud'", Programs.Run(Tool, "/dbupdate loud"));
        }

        [Fact]
        public void CommandsAndTheirParametersAreListedFromTheModules() {
            var output = Programs.Run(Tool, "/cmdlist");
            Assert.Contains("Following commands are allowed:", output);
            Assert.Contains("  Purge - ", output);
            // /p followed by a command name reports that command's parameters; an unknown name
            // gets its own message.
            Assert.Contains("Command 'Purge' doesn't require parameters", Programs.Run(Tool, "/p Purge"));
            Assert.Contains("Command 'nothing' is unknown", Programs.Run(Tool, "/p nothing"));
        }

        [Fact]
        public void DbUpdateCreatesTheStoreWithAVersionOfEveryModuleThenFindsItUpToDate() {
            var folder = Install("dbupdate");
            var output = Run(folder, "/dbupdate silent");
            Assert.Contains("Updating database via connection string:\nData Source=RunCmd.Data.xml", output);
            Assert.Contains("Module 'FentaniaModule': database version 0.0.0.0", output);
            Assert.Contains("Database successfully updated.", output);
            var store = File.ReadAllText(Path.Combine(folder, "RunCmd.Data.xml"));
            // Every module the copy loads must have a Name entry in the store after the first
            // update, so adding or removing a module changes this list.
            foreach (var module in new[] { "FentaniaModule", "FentaniaXFModule", "FentaniaEditorsModule", "FentaniaFiltersModule", "FentaniaDockPanelsModule",
                "FentaniaWorkplaceModule", "FentaniaBCModelModule", "FentaniaReportsModule", "FentaniaDataModule", "FentaniaManagedOperationsModule", "FentaniaSecurityModule",
                "FentaniaBCModule", "FentaniaBCSettingsModule", "FentaniaBCNumeratorsModule", "FentaniaBCNumeratorsXpoModule", "FentaniaBusinessOperationsModule", "FentaniaArmsModule",
                "FentaniaBusinessOperationsArmModule", "FentaniaSecurityDCModule", "FentaniaBCCDModule", "ToDoListModule", "FentaniaBCVersioningModule", "FentaniaBCXpoModule",
                "FentaniaReportsXafModule", "FentaniaReportsXpoModule", "FentaniaReportsFileModule", "FentaniaReportsArmModule", "FentaniaOlapModule",
                "TesteSegurancaFentaniaModule", "FentaniaExcelTemplateModule", "FentaniaReportsExcelModule", "Wizard_TicketModule", "FentaniaDocflowModule", "FentaniaWorkflowModule", "NorthwindModule", "CommandsModule", "FentaniaNorthwindReportsModule",
                "NorthwindDCModule", "FentaniaNorthwindDCBusinessOperationsModule", "FentaniaNorthwindDCReportsModule", "ExcelModule", "BCDemoModule" }) {
                Assert.Contains("<Value Name=\"Name\">" + module + "</Value>", store);
            }
            // The second run uses upper-case switch and mode to show that both match without
            // regard to case. It expects every module version to be current.
            Assert.Contains("(up to date)", Run(folder, "/DBUPDATE SILENT"));
        }

        [Fact]
        public void DbUpdateLeavesAStoreOfNewerModulesAsItIs() {
            var folder = Install("newer");
            Run(folder, "/dbupdate silent");
            var file = Path.Combine(folder, "RunCmd.Data.xml");
            // The store as a newer FentaniaModule left it.
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Value Name=\"Name\">FentaniaModule</Value>\n    <Value Name=\"Version\">0.0.0.0</Value>",
                "<Value Name=\"Name\">FentaniaModule</Value>\n    <Value Name=\"Version\">9.9.9.9</Value>"));
            var output = Run(folder, "/dbupdate silent");
            Assert.Contains("Module 'FentaniaModule' is older than the database (0.0.0.0 < 9.9.9.9).", output);
            Assert.DoesNotContain("Database successfully updated.", output);
            Assert.Contains("<Value Name=\"Version\">9.9.9.9</Value>", File.ReadAllText(file));
        }

        [Fact]
        public void ACommandRunsAfterLogonOnlyOnAnUpToDateStore() {
            var folder = Install("logon");
            // This runs before any /dbupdate, so the store is not yet current and the program
            // reports the version instead of running Purge.
            Assert.Contains("database has been upgraded to version", Run(folder, "/l /c Purge"));
            Run(folder, "/dbupdate silent");
            // Directory logon: the account the program runs under, its user created on first logon.
            Assert.Contains("Success", Run(folder, "/l /c Purge"));
            Assert.Contains("<Value Name=\"UserName\">" + Environment.UserName + "</Value>", File.ReadAllText(Path.Combine(folder, "RunCmd.Data.xml")));
            // Standard logon: /l sets the logon parameters by name.
            UseStandardLogon(folder);
            // Once the config is switched, /l takes Name:value pairs that are set on the logon
            // parameters object. An unknown user fails authentication, and an unknown member name
            // is reported.
            Assert.Contains("Success", Run(folder, "/l UserName:" + Environment.UserName + " /c Purge"));
            Assert.Contains("Authentication error: Login failed for 'nobody'", Run(folder, "/l UserName:nobody /c Purge"));
            Assert.Contains("The 'Color' member was not found", Run(folder, "/l Color:red /c Purge"));
        }

        [Fact]
        public void ACommandRunsWithItsParameters() {
            var folder = Install("schema");
            // Without /c, the first argument names the command. Parameter names match without
            // regard to case (typetosave, DestPath), and the echo below shows them in lower case.
            var output = Run(folder, "CreateDefaultSchema typetosave:Fentania.XPObjectSetItem DestPath:schema.xml");
            Assert.Contains("  destpath = \"schema.xml\"", output);
            Assert.Contains("<TypeFullName>Fentania.XPObjectSetItem</TypeFullName>", File.ReadAllText(Path.Combine(folder, "schema.xml")));
            // The message must name the unknown parameter colour.
            Assert.Contains("Неизвестный параметр: colour", Run(folder, "/c CreateDefaultSchema colour:red"));
        }

        [Fact]
        public void ExportThenImportCarryASmallDataSetToAnotherStore() {
            var sample = Path.Combine(Programs.Root, "034_FentaniaData", "sample");
            var settings = Path.Combine(sample, "items-import.xml");
            var source = Install("export");
            // "ImportSettings>" matches both the opening and the closing tag, so the export
            // settings are the import settings under another root element.
            File.WriteAllText(Path.Combine(source, "items-export.xml"), File.ReadAllText(settings).Replace("ImportSettings>", "ExportSettings>"));
            Run(source, "/dbupdate silent");
            var import = "datasourcetype:Fentania.Data.DataSetDataSource settings:" + settings + " sourcepath:";
            Assert.Contains("Object created: 2", Run(source, "/l /c import keyssave:2 " + import + Path.Combine(sample, "items.xml")));
            Run(source, "/l /c export settings:items-export.xml destinationpath:items.xml datasourcetype:Fentania.Data.DataSetDataSource");
            // Without logon the secured store shows no object to export.
            Run(source, "/c export settings:items-export.xml destinationpath:none.xml datasourcetype:Fentania.Data.DataSetDataSource");
            Assert.DoesNotContain("first", File.ReadAllText(Path.Combine(source, "none.xml")));

            var target = Install("import");
            Run(target, "/dbupdate silent");
            // Without logon nothing may be stored: the import says so rather than counting the objects as created.
            foreach (var threshold in new[] { "0", "1" }) {
                var refused = Run(target, "/c import keyssave:0 threshold:" + threshold + " " + import + Path.Combine(source, "items.xml"));
                Assert.Contains("Access is denied", refused);
                Assert.DoesNotContain("Object created", refused);
            }
            // With /l, the same file imports both objects, and their keys show up in the target's
            // store.
            Assert.Contains("Object created: 2", Run(target, "/l /c import keyssave:0 " + import + Path.Combine(source, "items.xml")));
            var store = File.ReadAllText(Path.Combine(target, "RunCmd.Data.xml"));
            Assert.Contains("<Value Name=\"StringKey\">first</Value>", store);
            Assert.Contains("<Value Name=\"StringKey\">second</Value>", store);
        }

        [Fact]
        public void BatchAndArgumentFilesRunTheirCommandsInOrder() {
            var folder = Install("batch");
            // The batch holds a blank line, an indented line, a quoted value and a lower-case
            // command name; each must still run.
            File.WriteAllText(Path.Combine(folder, "batch.txt"), "Purge\n\n  CreateDefaultSchema typetosave:Fentania.XPObjectSet destpath:\"set.xml\"\npurge\n");
            File.WriteAllText(Path.Combine(folder, "args.txt"), "/dbupdate silent\n/b batch.txt");
            // The argument file comes first, so the update and the batch run before /c Purge. The
            // unknown command at the end is reported after them.
            var output = Run(folder, "@args.txt /c Purge /c nothing");
            Assert.Contains("Database successfully updated.", output);
            // Split returns one more piece than there are matches, so "- 1" counts occurrences.
            // "Database successfully updated." does not count, because the split is
            // case-sensitive.
            Assert.Equal(3, output.Split(new[] { "Success" }, StringSplitOptions.None).Length - 1);
            Assert.True(File.Exists(Path.Combine(folder, "set.xml")));
            Assert.Contains("Command 'nothing' is unknown", output);
        }

        [Fact]
        public void TheDemoCommandListsTheUsersRolesAndCategoriesOfTheNorthwindStore() {
            var folder = Install("demo");
            Run(folder, "/dbupdate silent");
            // A category comes in through the import command, as a user brings in data.
            var data = new System.Data.DataSet();
            var table = data.Tables.Add("Category");
            foreach (var column in new[] { "Oid", "Code", "Name" }) table.Columns.Add(column);
            table.Rows.Add("6f1b2c3d-0000-4000-8000-000000000001", "1", "Beverages");
            // WriteSchema puts the column definitions into the file along with the row.
            data.WriteXml(Path.Combine(folder, "categories.xml"), System.Data.XmlWriteMode.WriteSchema);
            // Each use maps a member to the column of the same name.
            var member = "<MemberMap><MemberName>{0}</MemberName><ColumnName>{0}</ColumnName></MemberMap>";
            File.WriteAllText(Path.Combine(folder, "categories-import.xml"), "<ImportSettings><Name>Categories</Name><Schema><TypeMapping><TypeMap>" +
                "<TypeFullName>Fentania.Northwind.Classifiers.Category</TypeFullName><TableName>Category</TableName><KeyMemberName>Oid</KeyMemberName>" +
                "<KeyMemberType>System.Guid</KeyMemberType><KeyColumnName>Oid</KeyColumnName><KeyColumnType>System.Guid</KeyColumnType><MemberMapping>" +
                string.Format(member, "Oid") + string.Format(member, "Code") + string.Format(member, "Name") + "</MemberMapping></TypeMap></TypeMapping></Schema></ImportSettings>");
            // One row was written, so one object is created.
            Assert.Contains("Object created: 1", Run(folder, "/l /c import keyssave:2 datasourcetype:Fentania.Data.DataSetDataSource settings:categories-import.xml sourcepath:categories.xml"));
            // The demo table shows Code and then Name.
            Assert.Contains("  1    Beverages", Run(folder, "/l /c demo Table:Categories"));
            Assert.Contains("Список пользователей:\n  " + Environment.UserName, Run(folder, "/l /c demo Table:Users"));
            // The parameter name and the value "roles" are written in another case than above, and
            // the command still lists the roles.
            Assert.Contains("  Administrator", Run(folder, "/l /c demo TABLE:roles"));
            // These runs have no /l. A value outside the allowed tables is rejected, and so is a
            // run that leaves out Table.
            Assert.Contains("Недопустимое значение параметра Table:\"Orders\"", Run(folder, "demo Table:Orders"));
            Assert.Contains("Не указан обязательный параметр \"Table\"", Run(folder, "demo"));
        }
    }
}
