namespace Fentania.BC.Model
{
    /// <summary>
    /// Base of the schedule nodes; IModelBCCron keeps its schedule in the Id.
    /// </summary>
    public interface IModelBCSchedule : IModelBCNode
    {
    }
}
