using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.BC;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.ManagedOperations.Model;
using Fentania.Docflow.Model;
using Fentania.Docflow.BusinessObjects;


namespace Fentania.Docflow.Model
{
	/// <summary>
	/// Dependent signature - signature must be made after another document signature
	/// </summary>
	[ModelDisplayName("Signature - Wait")]
	[Description("Wait for other signature")]
	public interface IModelDocflowDependentSignatureTask : IModelDocflowSignatureTask
	{
		/// <summary>
		/// Gets the type of the executor.
		/// </summary>
		/// <value>
		/// The type of the executor.
		/// </value>
		[Category("Task properties")]
		[ReadOnly(true)]
		[Description("Task executor type")]
		new ExecutorType ExecutorType { get; set; }

		/// <summary>
		/// Document to dependent - dependent signature must be made after signing this document
		/// </summary>
		[Category("Specific signature properties")]
		[DataSourceProperty("Documents")]
		[Description("Dependent document")]
		IModelDocflowDocument Document { get; set; }

		/// <summary>
		/// Gets a collection of currently available tasks.
		/// </summary>
		[Browsable(false)]
		CalculatedModelNodeList<IModelDocflowDocument> Documents { get; }

		/// <summary>
		/// Gets a value indicating whether to use OR or AND operator for linked documents signatures.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if use AND operator; otherwise, <c>false</c>.
		/// </value>
		[Category("Specific signature properties")]
		[ModelValueCalculator("true")]
		[Description("Indicates use AND or OR for signatures in linked documents")]
		bool UseANDForSignatures { get; set; }

		/// <summary>
		/// Schema of linked document, on signatures of which one must wait
		/// </summary>
		[Category("Specific signature properties")]
		[DataSourceProperty("AvailableSchemas")]
		[Description("Dependent document schema")]
		IModelDocflowSchema Schema { get; set; }
		
		/// <summary>
		/// Schemes list
		/// </summary>
		[Browsable(false)]
		CalculatedModelNodeList<IModelDocflowSchema> AvailableSchemas { get; }
	}
}
