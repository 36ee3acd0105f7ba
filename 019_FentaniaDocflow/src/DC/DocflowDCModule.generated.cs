/*
 * Domain logic for two domain-component interfaces: the note's Owner and Parent are both backed by
 * DocflowParentNote, and the approval signature's ApprovmentDocument reads Document.
 */
#pragma warning disable 1591

namespace Fentania.Docflow.DC {
	using System.Linq.Expressions;
	using DevExpress.Xpo;
	using DevExpress.ExpressApp.DC;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Security;
	using DevExpress.ExpressApp.Security.ClientServer;
	using DevExpress.Data.Filtering;
	using DevExpress.Persistent.Base;
	using DevExpress.Persistent.Base.General;
	using DevExpress.ExpressApp.Model;
	using DevExpress.Data.Linq;
	using DevExpress.Data.Linq.Helpers;
	using DevExpress.Xpo.DB;
	
	
	[DevExpress.ExpressApp.DC.DomainLogicAttribute(typeof(Fentania.Docflow.DC.IDocflowNote))]
	public class IDocflowNoteLogic : Fentania.DC.DomainLogicBase<Fentania.Docflow.DC.IDocflowNote> {
		public IDocflowNoteLogic(Fentania.Docflow.DC.IDocflowNote instance):
				base(instance) {
		}
		/// <summary>
		/// Owner and Parent read the same member, so setting either changes what both return.
		/// </summary>
		public Fentania.BC.DC.NotesSupport Get_Owner() {
			return Instance.DocflowParentNote;
		}
		
		public void Set_Owner(Fentania.BC.DC.NotesSupport value) {
			// A value that is not an IDocflowNote, null included, is ignored and the current
			// parent stays, so this setter can never clear the link.
			if((value is Fentania.Docflow.DC.IDocflowNote)) {
				Instance.DocflowParentNote = (value as Fentania.Docflow.DC.IDocflowNote);
			}
		}
		
		public Fentania.BC.DC.NoteObject Get_Parent() {
			return Instance.DocflowParentNote;
		}
		
		public void Set_Parent(Fentania.BC.DC.NoteObject value) {
			if((value is Fentania.Docflow.DC.IDocflowNote)) {
				Instance.DocflowParentNote = (value as Fentania.Docflow.DC.IDocflowNote);
			}
		}
	}
}

namespace Fentania.Docflow.DC.Signatures {
	[DevExpress.ExpressApp.DC.DomainLogicAttribute(typeof(Fentania.Docflow.DC.Signatures.IDocflowApprovalSignature))]
	public class IDocflowApprovalSignatureLogic : Fentania.DC.DomainLogicBase<Fentania.Docflow.DC.Signatures.IDocflowApprovalSignature> {
		public IDocflowApprovalSignatureLogic(Fentania.Docflow.DC.Signatures.IDocflowApprovalSignature instance):
				base(instance) {
		}
		/// <summary>
		/// Only a getter is defined here, returning the signature's Document.
		/// </summary>
		public Fentania.Docflow.IDocflowSupport Get_ApprovmentDocument() {
			return Instance.Document;
		}
	}
}

#pragma warning restore 1591
