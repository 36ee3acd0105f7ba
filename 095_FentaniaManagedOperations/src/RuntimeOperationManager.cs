/*
 * Registers a running operation by creating and committing its ManagedOperationStorage record in
 * the constructor, so OperationStorageId is set before any other call. CheckUniqueProcess then
 * uses that id to detect another active record for the same operation id.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using Fentania.ManagedOperations.Localization;
using Fentania.Utils;

namespace Fentania.ManagedOperations
{
    public class RuntimeOperationManager: OperationManager {
        private readonly IManagedOperation _operation;

        public RuntimeOperationManager(IObjectSpace objectSpace, IManagedOperation operation): base(objectSpace) {
            _operation = operation;
            // If the base leaves UserFullName empty, it is filled from the operation when that
            // operation is a ManagedOperationItem.
            if(operation is ManagedOperationItem && String.IsNullOrEmpty(UserFullName)) {
                UserFullName = (operation as ManagedOperationItem).UserFullName;
            }
            CreateNewProcessStorage();
        }

        internal void CheckUniqueProcess() {
            IObjectSpace os = ObjectSpace;
            var processes = os.GetObjects<ManagedOperationStorage>().Where(
                mo => mo.GuidProcess == _operation.Id && 
                ( mo.Status == ManagedOperationStatus.Created ||
                    mo.Status == ManagedOperationStatus.Running ||
                    mo.Status == ManagedOperationStatus.Suspended)
                );
            // Any match other than this manager's own record means the operation id is already
            // active. The error is traced, this run is completed, and
            // DuplicateManagedOperationIdException is thrown.
            if(processes.FirstOrDefault(mo => !mo.Oid.Equals(OperationStorageId)) != null) {
                _operation.TraceError(
                    string.Format(
                        ManagedOperationLocalizer.Active.GetLocalizedString(
                            ManagedOperationStringId.DuplicateOperationException),
                        _operation.Name),
                    null);
                Complete(true, true);
                throw new DuplicateManagedOperationIdException(_operation.Name);
            }
        }

        private void CreateNewProcessStorage(){
            ManagedOperationStorage operationStorage = ObjectSpace.CreateObject<ManagedOperationStorage>();
            operationStorage.GuidProcess = _operation.Id;
            operationStorage.NameProcess = _operation.Name;
            operationStorage.UpdateTime = DateTime.Now;
            operationStorage.StartTime = DateTime.Now;
            operationStorage.UserName = UserFullName;
            operationStorage.HostName = Environment.MachineName;
            // Committed immediately so the record has its Oid before OperationStorageId reads it.
            ObjectSpace.CommitChanges();
            OperationStorageId = operationStorage.Oid;
        }
    }
}
