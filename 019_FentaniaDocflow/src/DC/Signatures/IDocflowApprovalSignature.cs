/*
 * Declares a persistent signature kind that extends IDocflowSignature with ApprovmentDocument, a
 * read-only reference to another docflow-supporting object whose approval the signature needs.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using Fentania.BC.Model;
using DevExpress.Xpo;
using Fentania.BC.DC;
using Fentania.Base;

namespace Fentania.Docflow.DC.Signatures
{
	#region DcDocflowSignature
    /// <summary>
    /// Signature, that require approval from document
    /// </summary>
	[XafDisplayName("DocflowApprovalSignature")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowApprovalSignature : IDocflowSignature
	{
        IDocflowSupport ApprovmentDocument { get; }
	}
	#endregion
}
