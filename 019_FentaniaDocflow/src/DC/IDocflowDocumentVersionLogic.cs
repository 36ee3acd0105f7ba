/*
 * Domain logic for IDocflowDocumentVersion: each new version is stamped with the current local
 * time, and deleting a version first clears its Document reference.
 */
using System;
using DevExpress.ExpressApp.DC;
using Fentania.DC;

namespace Fentania.Docflow.DC {
    [DomainLogic(typeof(IDocflowDocumentVersion))]
    public class IDocflowDocumentVersionLogic : DomainLogicBase<IDocflowDocumentVersion> {
        public IDocflowDocumentVersionLogic(IDocflowDocumentVersion instance) : base(instance) { }

        public void AfterConstruction() {
            Instance.Date = DateTime.Now;
        }

        public void OnDeleting() {
            Instance.Document = null;
        }
    }
}
