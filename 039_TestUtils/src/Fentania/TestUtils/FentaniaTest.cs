using System;
using System.Configuration;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Persistent.Base.Security;

namespace Fentania.TestUtils {
    /// <summary>
    /// Базовый класс теста, создающий поблочную БД и запускающий Fentania приложение 
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1063")]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Шаблонный код")]
    public abstract class FentaniaTest {
        #region Public methods

        /// <summary>
        /// The application a derived test works with; TestInitialize makes it current for
        /// per-application values.
        /// </summary>
        protected abstract XafApplication Application { get; }

        /// <summary>
        /// Обработчик события, возникающего при различии схемы БД 
        /// </summary>
        private static void application_DatabaseVersionMismatch(object sender, DatabaseVersionMismatchEventArgs args) {
            Console.Out.WriteLine("Обновление БД ...");
            // Updating the schema and marking the mismatch handled lets startup continue instead
            // of failing on an outdated in-memory database.
            args.Updater.Update();
            args.Handled = true;
        }

        /// <summary>
        /// Запустить приложение, используя стратегию безопасности с указанными типами пользователя и роли 
        /// </summary>
        /// <param name="initApplication">Метод, инициализирующий приложение (добавляющий модели, устанавливающий конфигурацию ...)</param>
        /// <param name="logonAction">Метод, инициализирующий логон в приложении</param>
        /// <param name="data">Данные хранилища в памяти</param>
        /// <returns>Запущенное приложение</returns>
        public static TestApplication StartApplication<TUser, TRole>(Action<TestApplication> initApplication,
            Action<object, LogonEventArgs> logonAction = null, DataSet data = null)
            where TUser : ISecurityUser, IAuthenticationActiveDirectoryUser, IAuthenticationStandardUser
            where TRole : ISecurityRole {

            // Users authenticate by the current Windows account and are created on first logon, so
            // tests need no seeded user records.
            ISecurityStrategyBase securityStrategy = new SecurityStrategyComplex(typeof(TUser),
                typeof(TRole), new AuthenticationActiveDirectory<TUser>() { CreateUserAutomatically = true });
            return StartApplication(securityStrategy, initApplication, logonAction, data);
        }

        /// <summary>
        /// Запустить приложение, используя указанную стратегию безопасности 
        /// </summary>
        /// <param name="securityStrategy">Стратегия безопасности</param>
        /// <param name="initApplication">Метод, инициализирующий приложение (добавляющий модели, устанавливающий конфигурацию ...)</param>
        /// <param name="logonAction">Метод, инициализирующий логон в приложении</param>
        /// <param name="data">Данные хранилища в памяти</param>
        /// <returns>Запущенное приложение</returns>
        public static TestApplication StartApplication(ISecurityStrategyBase securityStrategy,
            Action<TestApplication> initApplication, Action<object, LogonEventArgs> logonAction = null,
            DataSet data = null) {

            Console.Out.WriteLine("Инициализация приложения ...");

            TestApplication application;
            // AppName and ConnectionString must both be in the configuration file; a missing
            // connection string entry throws here.
            application = new TestApplication() {
                ApplicationName = ConfigurationManager.AppSettings["AppName"],
                ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString,
                Security = securityStrategy,
            };

            // Attached before Setup so the schema check during startup already finds a handler.
            application.DatabaseVersionMismatch += application_DatabaseVersionMismatch;

            // Clears type info kept from an earlier test so the modules added by initApplication
            // are registered afresh.
            XafTypesInfo.HardReset();

            // Runs before Setup, because modules and settings can no longer be added once the
            // application is set up.
            initApplication(application);

            // With no data given, each start gets its own empty store, keeping tests apart.
            if (data == null) {
                data = new DataSet();
            }

            // Storage is the in-memory data set; the configured connection string is not used for
            // it.
            var provider = new XPObjectSpaceProvider(new MemoryDataStoreProvider(data));
            application.Setup("Test", provider);
            // Logs on straight away, so the returned application is already logged on.
            application.Start(logonAction);

            return application;
        }

        /// <summary>
        /// Uses the standard security user and role types.
        /// </summary>
        public static TestApplication StartApplication(Action<TestApplication> initApplication,
            Action<object, LogonEventArgs> logonAction = null, DataSet data = null) {

            return StartApplication<SecuritySystemUser, SecuritySystemRole>(initApplication, logonAction, data);
        }

        /// <summary>
        /// Уничтожить БД 
        /// </summary>
        public static void DropDB(XafApplication application) {
            using (IObjectSpace objectSpace = application.CreateObjectSpace()) {
                XPObjectSpace xpObjectSpace = objectSpace as XPObjectSpace;
                // Only XPO object spaces can be cleared; any other kind is left untouched.
                if (xpObjectSpace == null) {
                    return;
                }
                xpObjectSpace.Session.ClearDatabase();
            }
        }

        protected static void ClearObjects<T>(IObjectSpace objectSpace) where T : IXPObject {
            // Queues deletion of every object of type T; nothing is removed from storage until the
            // object space is committed.
            objectSpace.Delete(objectSpace.CreateCollection(typeof(T)));
        }

        #endregion

        #region Test initialization

        /// <summary>
        /// Инициализировать тест 
        /// </summary>
        public virtual void TestInitialize() {
            // Points shared values at this test's application before the test body runs.
            TestValueManager.CurrentApplication = Application;
        }

        #endregion

    }

}
