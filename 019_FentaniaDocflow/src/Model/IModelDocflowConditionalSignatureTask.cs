using System.ComponentModel;
using System.Linq;

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;

using Fentania.BC;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.ManagedOperations.Model;
using Fentania.Docflow.BusinessObjects;
using Fentania.Docflow.Model;


namespace Fentania.Docflow.Model
{
	/// <summary>
	/// Specific interface for tasks for conditional signature - signature made allways from only one (spec.) users
	/// </summary>
	[ModelDisplayName("Signature - Condition")]
	[Description("Conditional signature")]
	public interface IModelDocflowConditionalSignatureTask : IModelDocflowSignatureTask
	{
		/// <summary>
		/// Conditions, which restricting task execution
		/// </summary>
		[Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Specific signature properties")]
		[Description("Signature condition")]
		string Condition { get; set; }

		/// <summary>
		/// Gets a value indicating whether this <see cref="IModelDocflowConditionalSignatureTask"/> is ready.
		/// </summary>
		/// <value> <c>true</c> if is ready; otherwise, <c>false</c>.</value>
		[Category("Specific signature properties")]
		[Description("Show form when user execute task")]
		[ModelValueCalculator("true")]
		bool ShowForm { get; set; }
	}
}
