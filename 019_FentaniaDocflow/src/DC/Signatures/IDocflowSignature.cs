/*
 * Declares the persistent docflow signature: a named node with expected, real and approval dates,
 * the approving user and a SignatureStatus. It is owned by a document and optionally tied to a
 * signature task. Signatures nest through ParentSignature and the aggregated ChildrenSignatures,
 * each with an Index. Non-persistent members carry the model node and the project. Appearance
 * rules color SignatureStatus aquamarine for Yes and light salmon for No, and always disable
 * SignatureStatus, ApprovalDate and ApprovalUser in views.
 */
using System;
using Fentania.BC.DC;
using Fentania.BC.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Model;
using System.Collections.Generic;
using Fentania.Docflow.Model;
using System.ComponentModel;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Docflow.DC.Signatures
{
	#region DcDocflowSignature
	[XafDisplayName("DocflowSignature")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	[XafDefaultProperty("Name")]
	[Appearance("SignatureStatusAppearanceYes", AppearanceItemType = "ViewItem", TargetItems = "SignatureStatus", Criteria = "[SignatureStatus] = ##Enum#Fentania.Docflow.DC.Signatures.SignatureStatus,Yes#", BackColor = "Aquamarine")]
	[Appearance("SignatureStatusAppearanceNo", AppearanceItemType = "ViewItem", TargetItems = "SignatureStatus", Criteria = "[SignatureStatus] = ##Enum#Fentania.Docflow.DC.Signatures.SignatureStatus,No#", BackColor = "LightSalmon")]
	[Appearance("ReadOnly", AppearanceItemType = "ViewItem", TargetItems = "SignatureStatus, ApprovalDate, ApprovalUser", Enabled = false)]
	public interface IDocflowSignature : INameSupport, ModelPathSupport, IProjectInstanceProvider, IHierarchyNode {
		#region Base
		/// <summary>
		/// Name must be filled in to pass validation and is stored in a column of up to 200
		/// characters.
		/// </summary>
		[FieldSize(200)]
		[RuleRequiredField()]
		new string Name { get; set; }
		#endregion

		#region Dates
		/// <summary>
		/// The "g" format shows a short date and time in the current culture.
		/// </summary>
		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		Nullable<DateTime> ExpectedStartDate { get; set; }

		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		Nullable<DateTime> ExpectedEndDate { get; set; }

		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		Nullable<DateTime> RealStartDate { get; set; }

		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		Nullable<DateTime> RealEndDate { get; set; }
		#endregion

		/// <summary>
		/// Unlike the four stage dates, ApprovalDate is not nullable. A signature that was never
		/// approved therefore holds DateTime.MinValue rather than null.
		/// </summary>
		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		[ModelDefault("AllowEdit", "false")]
		DateTime ApprovalDate { get; set; }

		[ModelDefault("EditMask", "g")]
		[ModelDefault("DisplayFormat", "{0:g}")]
		DateTime ExpectedApprovalDate { get; set; }

		string ApprovalUser { get; set; }

		SignatureStatus SignatureStatus { get; set; }

		#region Owners
		IDocflowSupport Document { get; set; }

		[NonPersistentDc]
		[Browsable(false)]
		IModelDocflowSignatureTask Model { get; }

		/// <summary>
		/// The task that drives this signature, hidden from all views.
		/// </summary>
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		IDocflowTask SignatureTask { get; set; }
		#endregion

		#region Hierarchy
		[Browsable(false)]
		[ParentProperty]
		IDocflowSignature ParentSignature { get; set; }

		/// <summary>
		/// Aggregated with a ParentSignature back reference, so child signatures are edited within
		/// their parent and deleted with it.
		/// </summary>
		[Browsable(false)]
		[DevExpress.ExpressApp.DC.Aggregated]
		[ChildrenProperty]
		[BackReferenceProperty("ParentSignature")]
		IList<IDocflowSignature> ChildrenSignatures { get; }

		[Browsable(false)]
		int Index { get; set; }

		[Browsable(false)]
		[NonPersistentDc]
		new Fentania.BC.Project ProjectInstance { get; set; }
		#endregion

        /// <summary>
        /// Gets or protected sets the value indicating if the signature
        /// should be shown in the document near the status (controlled by the document)
        /// </summary>
        [Browsable(false)]
        bool ShowInDocumentState { get; }
	}

	/// <summary>
	/// Flags allows combined values, yet the members only cover 0, 1 and 2. A combination such as
	/// Yes | No, which equals 3, has no name.
	/// </summary>
	[Flags]
	public enum SignatureStatus {
		/// <summary>
		/// The aliases share values, so Signed equals Yes and Failed equals No. The Yes and No
		/// appearance rules therefore also color Signed and Failed. Converting a value to its name
		/// cannot tell an alias from its twin.
		/// </summary>
		NotViewed = 0, Yes = 1, No = 2,
		// The names the automatic, conditional and dependent signatures use.
		NotSigned = NotViewed, Undefined = NotViewed, Signed = Yes, Failed = No
	}
	#endregion
}
