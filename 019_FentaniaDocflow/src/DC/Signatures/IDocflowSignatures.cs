using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.Docflow.DC.Signatures
{
    /// <summary>
    /// Signature set from the result of a business operation.
    /// </summary>
    [XafDisplayName("DocflowAutomaticSignature"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowAutomaticSignature : IDocflowSignature { }

    /// <summary>
    /// Signature that waits for the signatures of linked documents.
    /// </summary>
    [XafDisplayName("DocflowDependentSignature"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowDependentSignature : IDocflowSignature { }
}
