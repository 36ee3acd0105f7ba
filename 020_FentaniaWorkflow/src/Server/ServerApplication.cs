using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.Workflow;
using Fentania.Workflow.BusinessOperations;
using Fentania.Workflow.Server;

namespace Fentania.Workflow.Server {
    /// <summary>
    /// Headless application for the workflow service; it has no user interface, so building a
    /// layout throws.
    /// </summary>
    public class ServerApplication : XafApplication {

        protected override void CreateDefaultObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args) {
            // Plain XPO provider built from the connection string or connection supplied to the
            // application.
            args.ObjectSpaceProvider = new XPObjectSpaceProvider(args.ConnectionString, args.Connection); 
        }

        protected override DevExpress.ExpressApp.Layout.LayoutManager CreateLayoutManagerCore(bool simple) {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Эта перегрузка необходима для работы сервера. По-умолчанию
        /// приложение при авторизации запускает окно лиценцирования,
        /// которое невозможно отобразить в рабочем потоке WCF-сервиса.
        /// Другого способа обратиться к платформенной части сервиса не найдено.
        /// </summary>
        public void Logon() {
            this.Logon(null);
        }
    }
}
