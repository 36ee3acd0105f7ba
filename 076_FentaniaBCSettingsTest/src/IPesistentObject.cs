namespace Fentania.BC.Settings.Test
{
    /// <summary>
    /// Settings key whose value is a TestPersistensObject record (logic: IModelDepartmentKeyLogic).
    /// </summary>
    public interface IPesistentObject : IModelBCSettingsObjectItem<BusinessObjects.TestPersistensObject> { }
}
