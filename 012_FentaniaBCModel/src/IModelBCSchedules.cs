/*
 * Model folder holding schedule nodes of any IModelBCSchedule kind.
 */
namespace Fentania.BC.Model
{
    public interface IModelBCSchedules : IModelBCFolderProperty<IModelBCSchedule>
    {
    }
}
