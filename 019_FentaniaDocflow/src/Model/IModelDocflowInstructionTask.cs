using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// A plain task for a person; it runs as a standard docflow task.
    /// </summary>
    [ModelPersistentName("InstructionTask")]
    [ModelDisplayName("Task - Instruction")]
    [Description("Instruction task")]
    public interface IModelDocflowInstructionTask : IModelDocflowTask
    {
    }
}
