/*
 * Supplies a managed-operation stage that does nothing; its constructor takes the application and
 * ignores it.
 */
namespace Fentania.Northwind.Operations
{
    using ManagedOperations;
    using DevExpress.ExpressApp;
    using DevExpress.Xpo;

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
