/*
 * Declares an undoable business operation that adds a tax record, and its default service.
 * ReversibleOperation holds only attributes and the TaxCode constant; the service, linked by
 * DefaultOperationService and BusinessOperation, does the work. Execute creates a Tax with that
 * code only when none exists, so repeated runs add no duplicate. Rollback deletes the Tax found by
 * that code and does nothing when there is none.
 */
#region using
using DevExpress.Persistent.Base;
using System.ComponentModel;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.BC.Model;
using Fentania.Utils;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using Fentania.Northwind.DC.Classifiers;
using Fentania.BC.DC;

#endregion
namespace Fentania.Northwind.DC.BusinessOperations {
    [BusinessOperationCategory("Налоги")]
    [DefaultOperationService(typeof(ReversibleOperationDefaultImplementation))]
    [ImageName("MenuBar_New")]
    [DisplayName("Добавить налог на недвижимость")]
    public class ReversibleOperation : BusinessOperationBase {
        /// <summary>
        /// Shared lookup key: Execute and Rollback both find the Tax by this Code, so changing it
        /// leaves records created under the old value unreachable by Rollback.
        /// </summary>
        public const string TaxCode = "RealtyTax";
    }

    [BusinessOperation(typeof(ReversibleOperation))]
    [DisplayName("Реализация с возможностью отката")]
    public class ReversibleOperationDefaultImplementation : OperationServiceBase, IOperationServiceReversible {

        #region IOperationServiceReversible Members
        public override void Execute(IBusinessOperation businessOperation) {
            // Each call creates and disposes its own object space, so the commit is independent of
            // any view's unsaved changes.
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace()) {
                Tax tax = os.FindObject<Tax>(new BinaryOperator("Code", ReversibleOperation.TaxCode));
                if (tax == null) {
                    tax = os.CreateObject<Tax>();
                    tax.Code = ReversibleOperation.TaxCode;
                    tax.Name = "Налог на недвижимость";
                    tax.ShortName = "Недвижимость";
                    tax.Description = "Величина налога устанавливается соответствующими оргранами.";
                    os.CommitChanges();
                } 
            }
        }

        public void Rollback(IBusinessOperation businessOperation) {
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace()) {
                Tax tax = os.FindObject<Tax>(new BinaryOperator("Code", ReversibleOperation.TaxCode));
                if (tax != null) {
                    os.Delete(tax);
                    os.CommitChanges();
                }
            }
        }
        #endregion
    }
}
