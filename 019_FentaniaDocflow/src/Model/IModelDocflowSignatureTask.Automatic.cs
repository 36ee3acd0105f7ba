/*
 * Declares the application-model node for a signature task completed by running a business
 * operation. It carries a fixed system executor type and initial property values for the new
 * object. It also selects one output property whose value holds the signature result.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.ToDoList;

namespace Fentania.Docflow.Model {
	#region Interface IModelDocflowAutomaticSignatureTask
	/// <summary>
	/// Model for automatic signature task
	/// </summary>
	[ModelDisplayName("Signature - Automatic")]
	[Description("Signature by operation")]
	public interface IModelDocflowAutomaticSignatureTask : IModelDocflowSignatureTask {
		/// <summary>
		/// ModelValueCalculator sets this to ExecutorType.System, and ReadOnly stops it from being
		/// edited in the model editor.
		/// </summary>
		[Description("Task executor type")]
		[ReadOnly(true)]
		[ModelValueCalculator("ExecutorType.System")]
		[Category("Task properties")]
		ExecutorType ExecutorType { get; set; }

		[Description("Set init values for properties from new object")]
		IModelDocflowInitProperties InitProperties { get; }

		[Browsable(false)]
		DevExpress.ExpressApp.Model.CalculatedModelNodeList<IModelDocflowInitItem> OutputProperties { get; }

		/// <summary>
		/// The choices come from the calculated OutputProperties list, which the model editor
		/// hides.
		/// </summary>
		[DataSourceProperty("OutputProperties")]
		[Category("Specific signature properties")]
		[Description("Gets a property value that contains signature result")]
		IModelDocflowInitItem ResultingSignatureProperty { get; set; }

		/// <summary>
		/// The choices come from the application's Fentania.BusinessOperations model node.
		/// </summary>
		[Description("Gets a value specifying business operation for execution")]
		[DataSourceProperty("Application.Fentania.BusinessOperations")]
		[Category("Specific signature properties")]
		IModelBusinessOperation BusinessOperation { get; set; }
	}
	#endregion
}
