// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    // Keeps every change until CommitChanges (or drops them on RollbackTransaction).
    public class UnitOfWork : Session {
        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        public override bool InTransaction {
            get { return true; }
        }
        public void CommitChanges() {
            CommitChangesCore();
        }
        public void ReloadChangedObjects() {
            DropChanges();
        }
    }
}
