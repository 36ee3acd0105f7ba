/*
 * Drives the data module's commands the way the command runner does. Each test starts an
 * application over its own XML store, and commands are found by name in the CommandRegistry built
 * from the application's modules. Run turns "name:value" strings into a dictionary with
 * lower-cased keys, captures the command's output in a StringWriter and returns that text, so
 * tests can check the reported counts. The tests cover schema creation, export and import between
 * stores, repeated import by key, settings that carry Parameters, the XML table source, and checks
 * of arguments and files that fail before any data is read.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using Fentania.Commands;
using Fentania.Data;
using Xunit;

namespace Fentania.Tests {
    public class DataTests {
        /// <summary>
        /// Every temp path carries the fentania-data- prefix and is deleted first, so each test
        /// starts without leftovers, and a path that is never written stays missing.
        /// </summary>
        static string Temp(string name) {
            var path = Path.Combine(Path.GetTempPath(), "fentania-data-" + name);
            File.Delete(path);
            return path;
        }

        static XafApplication Start(string store) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaDataModule());
            application.Setup("Fentania", "Data Source=" + Temp(store));
            return application;
        }

        /// <summary>As the command runner does: commands from the modules' registry, "name:value" keys lower-cased.</summary>
        static string Run(XafApplication application, string command, params string[] parameters) {
            var cmd = new CommandRegistry(application.Modules).FindCommand(command);
            cmd.Out = new StringWriter();
            // Each parameter is split at its first colon only, so values such as paths with drive
            // letters keep their own colons: "keyssave:0" becomes key "keyssave" with value "0". A
            // parameter without a colon makes p[1] throw IndexOutOfRangeException, and a repeated
            // key makes ToDictionary throw.
            cmd.Execute(parameters.Select(p => p.Split(new[] { ':' }, 2)).ToDictionary(p => p[0].ToLower(), p => (object)p[1]), application);
            return cmd.Out.ToString();
        }

        [Fact]
        public void DefaultSchemaExportAndImportCarryObjectsAndReferencesToAnotherStore() {
            var source = Start("source.xml");
            var space = source.CreateObjectSpace();
            // One set and two items: the first item references the set, and the second has only a
            // StringKey containing XML special characters, to check that these survive export and
            // import.
            var set = space.CreateObject<XPObjectSet>();
            set.OwnerId = "o1";
            set.ObjectsSelectableType = typeof(XPObjectSetItem);
            var first = space.CreateObject<XPObjectSetItem>();
            first.IntKey = 1;
            first.XPObjectSet = set;
            space.CreateObject<XPObjectSetItem>().StringKey = "b <&>";
            space.CommitChanges();

            string schema = Temp("schema.xml"), data = Temp("data.xml"), settings = Temp("import.xml");
            // The default schema for XPObjectSetItem also maps XPObjectSet, the type it
            // references, and lists the item table first.
            Run(source, "CreateDefaultSchema", "typetosave:Fentania.XPObjectSetItem", "destpath:" + schema);
            Assert.Equal(new[] { "XPObjectSetItem", "XPObjectSet" }, ExportSettings.LoadFromXml(schema).Schema.TypeMapping.Select(m => m.TableName));
            Run(source, "export", "settings:" + schema, "destinationpath:" + data, "datasourcetype:Fentania.Data.DataSetDataSource");
            // Import settings are the export schema with its root element renamed; replacing
            // "ExportSettings>" changes both the opening and the closing tag.
            File.WriteAllText(settings, File.ReadAllText(schema).Replace("ExportSettings>", "ImportSettings>"));

            // The item rows come before the set's row and every row is committed in its own batch.
            var target = Start("target.xml");
            var output = Run(target, "import", "settings:" + settings, "sourcepath:" + data, "datasourcetype:Fentania.Data.DataSetDataSource",
                "keyssave:0", "threshold:1", "protocol:Finished");
            // Three objects are expected, the set and both items, all created in the target store.
            Assert.Contains("Total object creating:3 Total created:3", output);
            var items = target.CreateObjectSpace().GetObjects<XPObjectSetItem>();
            // The item keeps its Oid across stores, and its reference resolves to the imported
            // set, whose OwnerId is o1.
            Assert.Equal("o1", items.Single(i => i.Oid == first.Oid && i.IntKey == 1).XPObjectSet.OwnerId);
            Assert.Null(items.Single(i => i.StringKey == "b <&>").XPObjectSet);
        }

        /// <summary>README's sample: a second run finds the objects by their key and updates them.</summary>
        [Fact]
        public void SampleImportUpdatesObjectsByKeyOnASecondRun() {
            var application = Start("sample.xml");
            var sample = Path.Combine(Programs.Root, "034_FentaniaData", "sample");
            string[] import = { "settings:" + Path.Combine(sample, "items-import.xml"), "sourcepath:" + Path.Combine(sample, "items.xml"),
                "datasourcetype:Fentania.Data.DataSetDataSource", "keyssave:2" };
            Run(application, "import", import);
            var space = application.CreateObjectSpace();
            // Changing the first item's StringKey between runs shows that the second import finds
            // the item by key and writes "first" back, instead of adding a new item.
            space.GetObjects<XPObjectSetItem>().Single(i => i.IntKey == 1).StringKey = "changed";
            space.CommitChanges();

            Run(application, "import", import);
            var items = application.CreateObjectSpace().GetObjects<XPObjectSetItem>();
            Assert.Equal(new[] { "first", "second" }, items.OrderBy(i => i.IntKey).Select(i => i.StringKey));
            Assert.Equal(2, application.CreateObjectSpace().GetObjects<ExternalKeyPair>().Count);
        }

        /// <summary>Settings whose Parameters (a decimal separator without a date pattern) come before their Schema import by that schema.</summary>
        [Fact]
        public void SettingsWithParametersBeforeTheSchemaImportTheSample() {
            var application = Start("parameters.xml");
            var sample = Path.Combine(Programs.Root, "034_FentaniaData", "sample");
            string settings = Temp("parameters-import.xml");
            // Inserts a Parameters block before <Schema>, holding threshold 1 as an Int32 and
            // DecimalSeparator "," as a String.
            File.WriteAllText(settings, File.ReadAllText(Path.Combine(sample, "items-import.xml")).Replace("<Schema>",
                "<Parameters><Item><Key>threshold</Key><Value type=\"System.Int32\"><int>1</int></Value></Item>" +
                "<Item><Key>DecimalSeparator</Key><Value type=\"System.String\"><string>,</string></Value></Item></Parameters><Schema>"));
            Assert.Contains("Object created: 2", Run(application, "import", "settings:" + settings, "sourcepath:" + Path.Combine(sample, "items.xml"),
                "datasourcetype:Fentania.Data.DataSetDataSource", "keyssave:0"));
            // A value that does not convert ends the import, and the thread's culture is the one it had before.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            string bad = Temp("parameters-bad.xml");
            File.WriteAllText(bad, File.ReadAllText(Path.Combine(sample, "items.xml")).Replace("<IntKey>2</IntKey>", "<IntKey>two</IntKey>"));
            Assert.ThrowsAny<Exception>(() => Run(application, "import", "settings:" + settings, "sourcepath:" + bad,
                "datasourcetype:Fentania.Data.DataSetDataSource", "keyssave:0"));
            Assert.Same(culture, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>A table file of the XML source names its columns in the fields of its records.</summary>
        [Fact]
        public void XmlSourceTablesKnowTheColumnsOfTheRecordsRead() {
            var folder = Path.Combine(Path.GetTempPath(), "fentania-data-xml");
            Directory.CreateDirectory(folder);
            // A file named ITEMS, without an extension, holds a single RECORD with one FIELD,
            // NREC.
            File.WriteAllText(Path.Combine(folder, "ITEMS"), "<TABLE><RECORD><FIELD NAME=\"NREC\">7</FIELD></RECORD></TABLE>");
            var table = new LanlerexErpDataSource(folder, "").GetTable("ITEMS");
            var row = table.Rows.Single();
            // Field values come back as strings.
            Assert.Equal("7", row.GetValue("NREC"));
            Assert.Equal("NREC", table.GetColumn("NREC").Name);
            // A column list naming a field the record lacks gives that field an empty value.
            Assert.Equal("NREC=7;CODE=", row.GetValue("NREC; CODE"));
        }

        [Fact]
        public void ParametersTypesAndFilesAreCheckedBeforeAnythingIsRead() {
            var application = Start("errors.xml");
            string settings = Path.Combine(Programs.Root, "034_FentaniaData", "sample", "items-import.xml"), existing = Temp("existing.xml");
            File.WriteAllText(existing, "");
            // An unknown key such as colour is rejected with ArgumentException, and an import
            // without keyssave names that key in its message.
            Assert.Throws<ArgumentException>(() => Run(application, "import", "settings:" + settings, "colour:red"));
            Assert.Contains("keyssave", Assert.Throws<ArgumentException>(() => Run(application, "import", "settings:" + settings,
                "sourcepath:x", "datasourcetype:Fentania.Data.DataSetDataSource")).Message);
            // An unknown data source type fails with InvalidOperationException, and a missing
            // source file fails with an IOException.
            Assert.Throws<InvalidOperationException>(() => Run(application, "export", "settings:" + settings, "destinationpath:x", "datasourcetype:No.Such"));
            Assert.ThrowsAny<IOException>(() => Run(application, "import", "settings:" + settings, "sourcepath:" + Temp("missing.xml"),
                "datasourcetype:Fentania.Data.DataSetDataSource", "keyssave:0"));
            // An unknown type to save fails with InvalidOperationException, and
            // CreateDefaultSchema refuses an existing destination file with IOException instead of
            // overwriting it.
            Assert.Throws<InvalidOperationException>(() => Run(application, "CreateDefaultSchema", "typetosave:No.Such", "destpath:" + Temp("s.xml")));
            Assert.Throws<IOException>(() => Run(application, "CreateDefaultSchema", "typetosave:Fentania.XPObjectSetItem", "destpath:" + existing));
        }
    }
}
