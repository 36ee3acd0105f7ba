/*
 * Declares a persistent signature kind that adds a read-only Condition string and a read-only
 * ShowForm flag to IDocflowSignature.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Docflow.DC.Signatures
{
	#region DcDocflowConditinalSignature
	[XafDisplayName("DocflowConditionalSignature")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowConditionalSignature : IDocflowSignature {
		string Condition { get; }

		bool ShowForm { get; }
	}
	#endregion
}
