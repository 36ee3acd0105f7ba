/*
 * Domain logic for DCBusinessOperation that gives every newly constructed business operation a
 * fixed default Name, so it does not start blank.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Workflow.Enums;
namespace Fentania.Workflow.BusinessOperations {
    [DomainLogic(typeof(DCBusinessOperation))]
    public class DCBusinessOperationLogic {
        public void AfterConstruction(DCBusinessOperation instance) {
            instance.Name = "Бизнес-операция";
        }
    }

}
