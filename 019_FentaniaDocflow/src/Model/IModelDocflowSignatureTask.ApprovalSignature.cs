/*
 * Declares the application-model node for an approval signature task, which adds an executor
 * choice and localizable captions for the yes and no actions.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using Fentania.BC.ToDoList;
using Fentania.Base;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Docflow.Model {
	#region Interface IModelDocflowApprovalSignatureTask
	/// <summary>
	/// Model for approval signature task
	/// </summary>
	[ModelDisplayName("Signature - Approve")]
	[Description("Approval signature")]
	public interface IModelDocflowApprovalSignatureTask : IModelDocflowSignatureTask {
		/// <summary>
		/// The editor offers only values from the Executors property, and an empty Executor fails
		/// validation.
		/// </summary>
		[DataSourceProperty("Executors")]
		[Description("Task executor type")]
		[RuleRequiredField()]
		[Category("Task properties")]
		string Executor { get; set; }

		[Localizable(true), Category("Captions")]
		string YesActionCaption { get; set; }
		
		[Localizable(true), Category("Captions")]
		string NoActionCaption { get; set; }
	}
	#endregion
}
