/*
 * Exercises the XPO classes of the BC module through a WinApplication over a fresh XML data store
 * for each test. Each test calls SetUp with its own name, and SetUp registers the test types on
 * the module before Setup runs. The persistence tests write and commit in one object space, then
 * read back in a second one. Their assertions go through IInstancePropertiesSupport, the
 * DynamicProperties collection and the Dpo object, to show that all three agree on the same
 * values.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Parameters;
using Fentania.BC.Xpo;
using Fentania.BC.Xpo.Parameters;
using Xunit;

namespace Fentania.Tests {
    /// <summary>A user's XPO classifier, as the Northwind classifiers derive from ClassifierItemBase.</summary>
    public class XpoTestGoods : ClassifierItemBase {
        public XpoTestGoods(Session session) : base(session) { }
    }

    /// <summary>A user's calculated parameter, kept among the owner's dynamic properties.</summary>
    public class XpoTestParameter : CalculatedParameter {
        public XpoTestParameter(Session session) : base(session) { }
    }

    /// <summary>A user's XPO object whose dynamic properties live in memory only.</summary>
    [NonPersistent]
    public class XpoTestDraft : NonPersistentFentaniaBaseObject {
        public XpoTestDraft(Session session) : base(session) { }
    }

    public class BCXpoTests {
        /// <summary>
        /// Builds an application over &lt;temp&gt;/&lt;name&gt;.xml. File.Delete does nothing when
        /// the file is absent, so every run starts with an empty store, and a distinct name per
        /// test keeps tests from sharing one.
        /// </summary>
        static WinApplication SetUp(string name) {
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.Delete(file);
            var module = new FentaniaBCXpoModule();
            // Exporting the test types before Setup lets later object spaces create and query
            // them; XpoTestDraft is left out and is built directly on a session in its own test.
            module.AdditionalExportedTypes.AddRange(new[] { typeof(XpoTestGoods), typeof(XpoTestParameter) });
            var application = new WinApplication();
            application.Modules.Add(module);
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        /// <summary>A dynamic property of an XPO object is written, saved with it and read back, also through its
        /// dynamic properties object; a declared member of the same name is written as the member.</summary>
        [Fact]
        public void DynamicPropertiesAreSavedWithTheObjectAndReadBack() {
            var application = SetUp("bcxpo-dp");
            using (var objectSpace = application.CreateObjectSpace()) {
                var goods = objectSpace.CreateObject<XpoTestGoods>();
                goods.Code = "G1";
                // Only Color and Weight are declared as dynamic properties. Name is not added,
                // because the test expects a value set under a declared member's name to go to
                // goods.Name.
                goods.AddProperty("Color", typeof(string));
                goods.AddProperty("Weight", typeof(int));
                var properties = (IInstancePropertiesSupport)goods;
                properties.SetPropertyValue("Color", "Red");
                properties.SetPropertyValue("Weight", 5);
                properties.SetPropertyValue("Name", "Gadget");
                objectSpace.CommitChanges();
            }
            // A second object space loads from the store, so the asserts below see what the commit
            // saved rather than the in-memory object.
            using (var objectSpace = application.CreateObjectSpace()) {
                var goods = objectSpace.GetObjects<XpoTestGoods>().Single();
                var properties = (IInstancePropertiesSupport)goods;
                Assert.Equal("Red", properties.GetPropertyValue("Color"));
                Assert.Equal(5, properties.GetPropertyValue("Weight"));
                Assert.Equal("Gadget", goods.Name);
                // The count is 2, for Color and Weight only: setting "Name" wrote the member and
                // did not create a third dynamic property.
                Assert.Equal(2, goods.DynamicProperties.Count);
                Assert.Same(goods, ((IInstanceProperty)goods.DynamicProperties[0]).PropertyOwner);
                Assert.Equal("Red", goods.Dpo.DpoProperties["Color"].Value);
                // An unknown name reads as null rather than throwing, while a string for the int
                // property Weight throws InvalidCastException.
                Assert.Null(properties.GetPropertyValue("Size"));
                Assert.Throws<InvalidCastException>(() => properties.SetPropertyValue("Weight", "heavy"));
            }
        }

        /// <summary>A calculated parameter among the dynamic properties gives its formula's value for a context.</summary>
        [Fact]
        public void CalculatedParameterEvaluatesItsFormulaForTheContext() {
            var application = SetUp("bcxpo-param");
            using (var objectSpace = application.CreateObjectSpace()) {
                var goods = objectSpace.CreateObject<XpoTestGoods>();
                goods.Code = "G1";
                var parameter = objectSpace.CreateObject<XpoTestParameter>();
                parameter.Name = "Label";
                // The formula reads Code from the context object, so for the saved goods with Code
                // "G1" the indexer below gives "G1".
                parameter.Value = "={0:Code}";
                // Adding the parameter to DynamicProperties is what makes it appear among
                // InstanceProperties after the reload.
                goods.DynamicProperties.Add(parameter);
                objectSpace.CommitChanges();
            }
            var saved = application.CreateObjectSpace().GetObjects<XpoTestGoods>().Single();
            var calculated = saved.InstanceProperties.OfType<ICalculatedParameter>().Single();
            Assert.Equal("G1", calculated[saved]);
            // A null context gives null rather than an exception.
            Assert.Null(calculated[null]);
        }

        /// <summary>An object's in-memory dynamic properties keep their values and their owner.</summary>
        [Fact]
        public void NonPersistentDynamicPropertiesKeepTheirValuesInMemory() {
            var application = SetUp("bcxpo-np");
            // The cast relies on this application's object spaces being XPObjectSpace; the draft
            // takes that session but is never committed, so its values live only in memory.
            var draft = new XpoTestDraft(((DevExpress.ExpressApp.Xpo.XPObjectSpace)application.CreateObjectSpace()).Session);
            var property = draft.AddProperty("Note", typeof(string));
            ((IInstancePropertiesSupport)draft).SetPropertyValue("Note", "later");
            // The value set through the support interface is seen both on the property returned by
            // AddProperty and through Dpo.
            Assert.Equal("later", property.Value);
            Assert.Same(draft, property.PropertyOwner);
            Assert.Equal("later", draft.Dpo.DpoProperties["Note"].Value);
        }

        /// <summary>A classifier item must have a code to be saved.</summary>
        [Fact]
        public void ClassifierItemNeedsACode() {
            var application = SetUp("bcxpo-rules");
            var objectSpace = application.CreateObjectSpace();
            var goods = objectSpace.CreateObject<XpoTestGoods>();
            goods.Name = "No code";
            // Validation in the Save context throws ValidationException while Code is unset; after
            // Code is set, the same call must return without throwing.
            Assert.Throws<ValidationException>(() => Validator.RuleSet.Validate(objectSpace, goods, ContextIdentifier.Save.ToString()));
            goods.Code = "G1";
            Validator.RuleSet.Validate(objectSpace, goods, ContextIdentifier.Save.ToString());
        }
    }
}
