/*
 * Sets up a desktop application with the OLAP module and checks what that setup produces: business
 * classes, model settings, editor registrations and type converters. `Start` builds the
 * application. `Connect` writes a small metadata XML file to the temp directory and stores a
 * connection over it in the module's static connection table. The metadata provider and the
 * `OlapInfoId` helpers are then exercised against that connection. Both helpers reuse fixed temp
 * paths, and the connection table is static, so tests in one process share that file and that
 * entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win;
using Fentania.Olap;
using Fentania.Olap.Model;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using Xunit;

namespace Fentania.Tests {
    public class OlapTests {
        // As 054 does: the OLAP module in the application, then Setup.
        static WinApplication Start() {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaOlapModule());
            // The data store is an XML file at one fixed temp path, so every call to this helper
            // opens the same store.
            application.Setup("Olap", "Data Source=" + Path.Combine(Path.GetTempPath(), "fentania-olap.xml"));
            return application;
        }

        // A connection registered as 037's Global.asax does, over a small metadata file.
        static IOlapConnection Connect() {
            string file = Path.Combine(Path.GetTempPath(), "fentania-olap-metadata.xml");
            // The last measure names "Stores" as its cube, and no cube of that name is defined, so
            // queries for "Sales" must leave it out.
            File.WriteAllText(file, new InfoBase[] {
                new CubeDefInfo { Name = "Sales", UniqueName = "Sales", Caption = "Sales" },
                new DimensionInfo { Name = "Product", UniqueName = "[Product]", ParentCubeId = "Sales" },
                new HierarchyInfo { Name = "Category", UniqueName = "[Product].[Category]", ParentCubeId = "Sales", ParentDimensionId = "[Product]" },
                new LevelInfo { Name = "Group", UniqueName = "[Product].[Category].[Group]", ParentCubeId = "Sales", ParentDimensionId = "[Product]", ParentHirerachyId = "[Product].[Category]" },
                new MeasureInfo { Name = "Amount", UniqueName = "[Measures].[Amount]", ParentCubeId = "Sales" },
                new KpiInfo { Name = "Growth", UniqueName = "Growth", ParentCubeId = "Sales" },
                new MeasureInfo { Name = "Stock", UniqueName = "[Measures].[Stock]", ParentCubeId = "Stores" },
            }.Obj2XmlStr());
            // The new connection replaces whatever an earlier test stored under the default name.
            FentaniaOlapModule.OlapConnections[FentaniaOlapModule.DefaultConnectionNameValue] =
                new OlapConnection(FentaniaOlapModule.DefaultConnectionNameValue, "Data Source=" + file);
            // The lookup uses a literal name, so it returns the connection stored above only when
            // the default name equals that literal. An unknown name throws `KeyNotFoundException`,
            // as a later test checks.
            return FentaniaOlapModule.OlapConnections["OlapConnectionString"];
        }

        [Fact]
        public void MetadataTypesAreBusinessClassesKeyedByUniqueName() {
            var application = Start();
            // `XafTypesInfo.Instance` is process-wide, and the assertions require that `Start` has
            // registered the metadata types as domain components.
            Assert.True(XafTypesInfo.Instance.FindTypeInfo(typeof(CubeDefInfo)).IsDomainComponent);
            Assert.True(XafTypesInfo.Instance.FindTypeInfo(typeof(PropertyInfo)).IsDomainComponent);
            var cube = application.Model.BOModel.GetClass(typeof(CubeDefInfo));
            // Cubes and member properties are both keyed by `UniqueName` but shown by different
            // properties: Caption for a cube, Name for a member property.
            Assert.Equal("UniqueName", cube.KeyProperty);
            Assert.Equal("Caption", cube.DefaultProperty);
            var memberProperty = application.Model.BOModel.GetClass(typeof(MemberPropertyInfo));
            Assert.Equal("UniqueName", memberProperty.KeyProperty);
            Assert.Equal("Name", memberProperty.DefaultProperty);
            Assert.NotNull(application.Model.BOModel.GetClass(typeof(OlapMembersSet)));
        }

        [Fact]
        public void MembersAndPropertyEditorsCarryTheOlapSettings() {
            var model = Start().Model;
            var modelClass = model.BOModel.GetClass(typeof(OlapInfoId));
            // The member's MultiSelect is already true before the test changes it.
            var dimension = (IModelMemberOlap)modelClass.FindMember("DimensionName");
            Assert.True(dimension.MultiSelect);
            dimension.OlapCubeMember = modelClass.FindMember("CubeName");
            dimension.MultiSelect = false;

            // The editor node is read after the member was changed, and its values match the
            // member's. So the detail view item takes these settings from its member unless it
            // sets them itself.
            var editor = (IModelPropertyEditorOlap)modelClass.DefaultDetailView.Items["DimensionName"];
            Assert.Same(dimension.OlapCubeMember, editor.OlapCubeMember);
            // Only the cube member was set on the member, so the hierarchy member stays null on
            // the editor as well.
            Assert.Null(editor.OlapHierarchyMember);
            Assert.False(editor.MultiSelect);
        }

        [Fact]
        public void RegistersTheOlapEditorAliases() {
            var editors = ((IModelSources)Start().Model).EditorDescriptors;
            // `Assert.Equal` compares sequences in order, so the registration order of the default
            // list editors is part of what is checked.
            Assert.Equal(new[] { "OlapInfoListEditor:OlapInfoId", "OlapInfoListEditor:InfoBase", "OlapMemberListEditor:OlapMembersSet" },
                editors.ListEditorRegistrations.Where(r => r.Alias.StartsWith("Olap") && r.IsDefaultEditor).Select(r => r.Alias + ":" + r.ElementType.Name));
            var properties = editors.PropertyEditorRegistrations.Where(r => r.Alias.StartsWith("Olap")).ToList();
            // The String registrations are not default editors: a string property uses the OLAP
            // editors only when it asks for them by alias.
            Assert.Equal(new[] { "OlapInfoPropertyEditor:String:False", "OlapInfoPropertyEditor:InfoBase:True", "OlapInfoPropertyEditor:OlapInfoId:True",
                "OlapMemberPropertyEditor:String:False", "OlapMemberPropertyEditor:OlapMembersSet:True" },
                properties.Select(r => r.Alias + ":" + r.ElementType.Name + ":" + r.IsDefaultEditor));
        }

        [Fact]
        public void SetupCompleteGivesTheOlapTypesTheirXmlTypeConverters() {
            // `TypeDescriptor` converters are global, so setting up the application is what
            // attaches them to the OLAP types.
            Start();
            var converter = TypeDescriptor.GetConverter(typeof(MeasureInfo));
            Assert.IsType<OlapTypeConverter<MeasureInfo>>(converter);
            // Round-trips through text with only two properties set; both must come back
            // unchanged.
            var text = converter.ConvertToString(new MeasureInfo { UniqueName = "[Measures].[Amount]", ParentCubeId = "Sales" });
            var measure = (MeasureInfo)converter.ConvertFromString(text);
            Assert.Equal("[Measures].[Amount]", measure.UniqueName);
            Assert.Equal("Sales", measure.ParentCubeId);
            Assert.IsType<OlapTypeConverter<OlapInfoId>>(TypeDescriptor.GetConverter(typeof(OlapInfoId)));
            Assert.IsType<OlapTypeConverter<OlapMembersSet>>(TypeDescriptor.GetConverter(typeof(OlapMembersSet)));
        }

        [Fact]
        public void OlapInfoIdsResolveCubesDimensionsAndMeasuresThroughTheRegisteredConnection() {
            Start();
            var provider = Connect().OlapMetadataProvider;
            var cube = provider.GetCubes()["Sales"];
            // Only "[Product]" is listed, because the other metadata items are not dimensions or
            // belong to a different level of the chain.
            Assert.Equal(new[] { "[Product]" }, provider.GetDimensions("Sales").Select(d => d.UniqueName));
            // "[Measures].[Stock]" belongs to "Stores", so it is absent here.
            Assert.Equal(new[] { "[Measures].[Amount]" }, provider.GetMeasures("Sales").Select(m => m.UniqueName));

            // Each item is fetched along its parent chain: cube name, then dimension, then
            // hierarchy, then level unique name.
            var items = new InfoBase[] { cube, provider.GetDimensions("Sales")["[Product]"],
                provider.GetHierarchies("Sales", "[Product]")["[Product].[Category]"],
                provider.GetLevels("Sales", "[Product]", "[Product].[Category]")["[Product].[Category].[Group]"],
                provider.GetMeasures("Sales")["[Measures].[Amount]"], provider.GetKPIs("Sales")["Growth"] };
            // `GetOlapTerm` maps each metadata type to its term; the expected array follows the
            // order of `items`.
            Assert.Equal(new[] { OlapTerms.Cube, OlapTerms.Dimension, OlapTerms.Hierarchy, OlapTerms.Level, OlapTerms.Measure, OlapTerms.Kpi },
                items.Select(OlapInfoId.GetOlapTerm).ToArray());
            foreach (var item in items) {
                // Through the id's XML text, as the web editors keep it.
                string id = OlapInfoId.GetId(item).ToString();
                // The string overload of `GetInfo` parses the id text back and resolves it against
                // the provider to the same unique name.
                Assert.Equal(item.UniqueName, OlapInfoId.GetInfo(provider, id).UniqueName);
            }
            // A level's id carries its whole parent chain. `ShortId` holds the level's own unique
            // name.
            var level = OlapInfoId.GetId(items[3]);
            Assert.Equal(new[] { "Sales", "[Product]", "[Product].[Category]", "[Product].[Category].[Group]" },
                new[] { level.CubeName, level.DimensionName, level.HierarchyName, level.ShortId });
            // `GetInfoType` is the reverse mapping, from term to metadata type.
            Assert.Equal(typeof(LevelInfo), OlapInfoId.GetInfoType(OlapTerms.Level));
        }

        [Fact]
        public void UnknownConnectionsCubesAndKindsGiveNothingOrFail() {
            Start();
            var provider = Connect().OlapMetadataProvider;
            Assert.Throws<KeyNotFoundException>(() => FentaniaOlapModule.OlapConnections["NoSuchConnection"]);
            // A null connection string is rejected when the connection is built, not when it is
            // used.
            Assert.Throws<ArgumentNullException>(() => new OlapConnection("Olap", null));
            // A null provider throws even for an empty id.
            Assert.Throws<ArgumentNullException>(() => OlapInfoId.GetInfo(null, new OlapInfoId()));

            // An unknown cube gives null rather than an exception.
            Assert.Null(OlapInfoId.GetInfo(provider, new OlapInfoId { InfoType = OlapTerms.Cube, CubeName = "NoSuchCube" }));
            // The measure name exists, but it is looked up under the unknown cube, so nothing is
            // found.
            Assert.Null(OlapInfoId.GetInfo(provider, new OlapInfoId { InfoType = OlapTerms.Measure, CubeName = "NoSuchCube", MeasureName = "[Measures].[Amount]" }));
            Assert.Null(OlapInfoId.GetInfo(provider, (OlapInfoId)null));
            // A member property id carries only its kind and resolves to nothing.
            var memberPropertyId = OlapInfoId.GetId(new MemberPropertyInfo { UniqueName = "Color" });
            Assert.Equal(OlapTerms.MemberProperty, memberPropertyId.InfoType);
            Assert.Null(OlapInfoId.GetInfo(provider, memberPropertyId));
            // The Member term has no metadata type, so the lookup gives null.
            Assert.Null(OlapInfoId.GetInfoType(OlapTerms.Member));
            // The abstract base type has no term, and asking for one throws rather than returning
            // a default.
            Assert.Throws<KeyNotFoundException>(() => OlapInfoId.GetOlapTerm(typeof(InfoBase)));
        }

        /// <summary>
        /// No application is set up here: the value converter works on its own.
        /// </summary>
        [Fact]
        public void XmlValueConverterRoundTripsMetadataAndNull() {
            var converter = new ObjectXmlValueConverter<DimensionInfo>();
            Assert.Equal(typeof(string), converter.StorageType);
            var stored = (string)converter.ConvertToStorageType(new DimensionInfo { UniqueName = "[Product]", Caption = "Product", ParentCubeId = "Sales" });
            var dimension = (DimensionInfo)converter.ConvertFromStorageType(stored);
            Assert.Equal(new[] { "[Product]", "Product", "Sales" }, new[] { dimension.UniqueName, dimension.Caption, dimension.ParentCubeId });
            // Null passes through both ways rather than becoming empty XML.
            Assert.Null(converter.ConvertToStorageType(null));
            Assert.Null(converter.ConvertFromStorageType(null));

            var set = new OlapMembersSet { Mdx = "{[Product].[Category].&[1]}", Description = "Bikes" };
            // `Assert.Equal` uses `Equals`, so this passes only if a parsed set counts as equal to
            // the original by its values.
            Assert.Equal(set, new ObjectXmlValueConverter<OlapMembersSet>().ConvertFromStorageType(set.ToString()));
            Assert.Equal(set, OlapMembersSet.Parse(set.ToString()));
            // Text of only whitespace parses to null.
            Assert.Null(OlapMembersSet.Parse(" "));
        }
    }
}
