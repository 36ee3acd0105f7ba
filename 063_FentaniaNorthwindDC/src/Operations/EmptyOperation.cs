/*
 * Operation stub whose Stage1 does nothing, so a managed operation running it ends without steps;
 * the constructor ignores the application.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.MiddleTier;
using Fentania.ManagedOperations;

namespace Fentania.Northwind.DC.Operations
{
    [NonPersistent]
    public class EmptyOperation
    {
        public EmptyOperation(XafApplication app)
        {
        }
        public void Stage1(IManagedOperation operation)
        {
       }

    }
}
