using Fentania.BC.ToDoList;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Model
{
	#region Interface IModelDocflowSignatureTask
	/// <summary>
	/// Model for signature task.
    /// This task has an own node in model, but it's actually
    /// just a description. Actual signature task properties should implement
    /// exactly Approval or Controlled interfaces.
	/// </summary>
	public partial interface IModelDocflowSignatureTask : IModelDocflowTask {
        /// <summary>
        /// Gets a collection of temporary signature output values
        /// </summary>
		ModelNodeList<IModelDocflowSignatureValue> SignatureTempValues { get; }
	}
	#endregion
}
