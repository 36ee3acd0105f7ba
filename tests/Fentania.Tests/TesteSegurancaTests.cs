/*
 * Tests of the TesteSeguranca modules run a Windows application with its Windows Forms module, DC
 * security types and a per-test XML file, and they update the database whenever its version does
 * not match. They check that the updater makes admin, with an empty password, an administrator,
 * and does so once. They also check that a user built from the entity factory's generated module
 * stores the IDCUser member Departamento, that Produto and Categoria keep their links, and that
 * the Arms design model carries EnableARMs.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win;
using Fentania.Arms.Model;
using Fentania.Model;
using Fentania.Security;
using Fentania.Security.DC;
using TesteSegurancaFentania.Module;
using TesteSegurancaFentania.Module.BusinessObjects;
using TesteSegurancaFentania.Module.Model;
using TesteSegurancaFentania.Module.Security;
using Xunit;

namespace Fentania.Tests {
    public class TesteSegurancaTests : IDisposable {
        /// <summary>
        /// A GUID in the name gives each test instance its own data file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "fentania-teste-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose() {
            File.Delete(file);
        }

        /// <summary>As a program of 046 would: 046's Win module (which requires the module), role security over the DC user and role it uses,
        /// the database updated on a version mismatch; with xf, the entity factory's generated module too.</summary>
        WinApplication Start(bool xf = false) {
            var application = new WinApplication();
            application.Modules.Add(new TesteSegurancaFentania.Module.Win.TesteSegurancaFentaniaWindowsFormsModule());
            // With xf, the module generated from the factory's registrations is added before
            // Setup; the generated-user test makes those registrations first.
            if (xf) application.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(application));
            // User and role are the DC interfaces, so the objects the tests find and cast are of
            // those types.
            application.Security = new SecurityStrategyComplex(typeof(IDCSecuritySystemUser), typeof(IDCSecuritySystemRole), new FentaniaAuthentication());
            // Handling the mismatch runs the updater and marks the mismatch handled, so a fresh
            // file gets its schema and the seeded admin.
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
            application.Setup("TesteSeguranca", "Data Source=" + file);
            return application;
        }

        static void Logon(XafApplication application, string userName, string password) {
            var parameters = (FentaniaAuthenticationLogonParameters)SecuritySystem.LogonParameters;
            // Standard authentication is chosen, so the name and password below are the ones
            // checked.
            parameters.AuthenticationType = AuthenticationTypes.Standard;
            parameters.UserName = userName;
            parameters.Password = password;
            application.Logon(null);
        }

        [Fact]
        public void UpdaterMakesAdminWithAnEmptyPasswordAnAdministrator() {
            var application = Start();
            // A wrong password throws AuthenticationException, while the empty password the
            // updater gave admin succeeds.
            Assert.Throws<AuthenticationException>(() => Logon(application, "admin", "wrong"));
            Logon(application, "admin", "");

            var user = (IDCSecuritySystemUser)SecuritySystem.CurrentUser;
            // Admin's only role is the administrator role, and that role grants the administrator
            // permission.
            Assert.Equal(new[] { SecurityStrategy.AdministratorRoleName }, user.DCRoles.Select(r => r.Name));
            Assert.True(SecuritySystem.IsGranted(new IsAdministratorPermissionRequest()));
            // A further update must not add a second admin or a second administrator role, which
            // Single checks.
            application.CreateDatabaseUpdater(application.ObjectSpaceProvider).Update();
            using (var objectSpace = application.CreateObjectSpace()) {
                Assert.Single(objectSpace.GetObjects<IDCSecuritySystemUser>(new BinaryOperator("UserName", "admin")));
                Assert.Single(objectSpace.GetObjects<IDCSecuritySystemRole>(new BinaryOperator("Name", SecurityStrategy.AdministratorRoleName)));
            }
        }

        /// <summary>The generated module is built from the factory's registrations, which this module and 100
        /// make in their Setup: so, as 028 and 044 add it, it is built after a first setup of the module.</summary>
        [Fact]
        public void GeneratedUserCarriesTheIDCUserMembers() {
            // The flag and the factory's registrations are static, so both are restored in finally
            // for the other tests.
            bool enabled = EntityFactory.Enabled;
            EntityFactory.Instance.Reset();
            try {
                // A first setup of the module makes its registrations in the factory, so the
                // module built in Start(true) includes them.
                new WinApplication { Modules = { new TesteSegurancaFentaniaModule() } }.Setup();
                EntityFactory.Enabled = true;
                var application = Start(true);
                Logon(application, "admin", "");
                using (var objectSpace = application.CreateObjectSpace()) {
                    // Departamento is set through IDCUser on the generated admin and committed,
                    // then read back in a new object space to show that it was stored.
                    var admin = objectSpace.FindObject<IDCSecuritySystemUser>(new BinaryOperator("UserName", "admin"));
                    ((IDCUser)admin).Departamento = "Vendas";
                    objectSpace.CommitChanges();
                }
                using (var objectSpace = application.CreateObjectSpace()) {
                    var admin = objectSpace.FindObject<IDCSecuritySystemUser>(new BinaryOperator("UserName", "admin"));
                    Assert.Equal("Vendas", ((IDCUser)admin).Departamento);
                }
            }
            finally {
                EntityFactory.Enabled = enabled;
                EntityFactory.Instance.Reset();
            }
        }

        [Fact]
        public void ProdutoAndCategoriaAreStoredWithTheirLinks() {
            var application = Start();
            using (var objectSpace = application.CreateObjectSpace()) {
                var bebidas = objectSpace.CreateObject<ICategoria>();
                bebidas.Descricao = "Bebidas";
                var sucos = objectSpace.CreateObject<ICategoria>();
                sucos.Descricao = "Sucos";
                // Sucos is a child of Bebidas and holds the product; read back, Bebidas has one
                // subcategory and no products of its own.
                sucos.CategoriaPai = bebidas;
                var produto = objectSpace.CreateObject<IProduto>();
                produto.Descricao = "Suco de uva";
                produto.Categoria = sucos;
                objectSpace.CommitChanges();
            }
            using (var objectSpace = application.CreateObjectSpace()) {
                var bebidas = objectSpace.FindObject<ICategoria>(new BinaryOperator("Descricao", "Bebidas"));
                var sucos = bebidas.SubCategorias.Single();
                Assert.Equal("Sucos", sucos.Descricao);
                Assert.Equal("Suco de uva", sucos.Produtos.Single().Descricao);
                Assert.Empty(bebidas.Produtos);
            }
        }

        [Fact]
        public void ArmDesignGetsEnableARMs() {
            var application = Start();
            // The Arms design node of the application model is cast to the module's model
            // interface; EnableARMs starts true and can be set to false.
            var design = (IModelTesteSegurancaFentania)application.Model.Fentania().Arms().ArmDesign;
            Assert.True(design.EnableARMs);
            design.EnableARMs = false;
            Assert.False(design.EnableARMs);
        }
    }
}
