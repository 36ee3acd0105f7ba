/*
 * Declares the docflow task kinds as domain components that extend IDocflowTask. Each uses its own
 * name as display name. Each also turns off deferred deletion, so XPO deletes a task's row at once
 * instead of marking it deleted.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.Docflow.DC.Tasks
{
    // The kinds of docflow task, one per task model node; each kind's domain logic gives its
    // action executor (IDocflowTasksGroupLogic.CreateTask picks the kind from the model node).
    [XafDisplayName("DocflowApprovalSignatureTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowApprovalSignatureTask : IDocflowTask { }

    /// <summary>
    /// Every kind here is registered as an entity under the Docflow prefix in
    /// FentaniaDocflowModule.RegisterDocflowObjects, so a new kind also needs its own line there.
    /// </summary>
    [XafDisplayName("DocflowAutomaticSignatureTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowAutomaticSignatureTask : IDocflowTask { }

    [XafDisplayName("DocflowConditionalSignatureTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowConditionalSignatureTask : IDocflowTask { }

    [XafDisplayName("DocflowDependentSignatureTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowDependentSignatureTask : IDocflowTask { }

    [XafDisplayName("DocflowBusinessOperationTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowBusinessOperationTask : IDocflowTask { }

    [XafDisplayName("DocflowCaseTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowCaseTask : IDocflowTask { }

    /// <summary>
    /// XafDisplayName keys follow one pattern: the interface name without its leading I.
    /// </summary>
    [XafDisplayName("DocflowCreateByTemplateTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowCreateByTemplateTask : IDocflowTask { }

    [XafDisplayName("DocflowCreateLinkedDocumentTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowCreateLinkedDocumentTask : IDocflowTask { }

    [XafDisplayName("DocflowShowDetailViewTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowShowDetailViewTask : IDocflowTask { }

    /// <summary>
    /// Like the other kinds, it adds no members; what sets it apart is its type, which the domain
    /// logic uses.
    /// </summary>
    [XafDisplayName("DocflowShowListViewTask"), DomainComponent, DeferredDeletion(false)]
    public interface IDocflowShowListViewTask : IDocflowTask { }
}
