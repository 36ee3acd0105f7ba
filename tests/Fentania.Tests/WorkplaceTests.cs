/*
 * Checks that a WinApplication set up with the security and workplace modules over a temporary
 * data file registers SelectableWorkplace among FentaniaModule's layout strategy types and
 * captions the selector's members. It also checks that a workplace descriptor takes its name from
 * its role's caption in the application model.
 */
using System;
using System.IO;
using DevExpress.ExpressApp.Win;
using Fentania.Model;
using Fentania.Security;
using Fentania.Security.Model;
using Fentania.Workplace;
using Xunit;

namespace Fentania.Tests {
    public class WorkplaceTests : IDisposable {
        /// <summary>
        /// The Guid gives each test instance its own data file, which Dispose deletes.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-workplace-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            WinTestStatics.Reset();
            File.Delete(file);
        }

        /// <summary>As the programs do: the module with the security module, then Setup.</summary>
        [Fact]
        public void SetupJoinsTheSelectorAndWorkplacesAreNamedAfterTheModelRoles() {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaSecurityModule());
            application.Modules.Add(new FentaniaWorkplaceModule());
            // The connection string points at the temporary file.
            application.Setup("Workplace", "Data Source=" + file);

            Assert.Contains(typeof(SelectableWorkplace), FentaniaModule.XafViewLayoutStrategyType);
            var selector = application.Model.BOModel.GetClass(typeof(SelectableWorkplace));
            Assert.Equal("Workplace", selector.FindMember("WorkPlaceName").Caption);
            Assert.Equal("Remember choice", selector.FindMember("RememberChoice").Caption);

            // Renaming the Users role to Staff shows that the descriptor reads the caption from
            // the live model rather than the role name.
            application.Model.Fentania().Security().Roles["Users"].Caption = "Staff";
            Assert.Equal("Staff", new WorkplaceDescriptor("Users").Name);
            Assert.Equal("Auditors", new WorkplaceDescriptor("Auditors").Name);
            // A descriptor built without a role gets a fixed placeholder name.
            Assert.Equal("Workplace is not specified", new WorkplaceDescriptor().Name);
            // The template is built from the role name under Model.Workplace, not from the Staff
            // caption.
            Assert.Equal("Model.Workplace.Users", WorkplaceManager.GetWorkplaceNameTemplate(new WorkplaceDescriptor("Users")));
        }
    }
}
