using System;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Settings keys of the plain value types; their logic classes are in SettingsDomainModel.cs.
	/// </summary>
	public interface IModelKeyBool : IModelBCSettingsItem<bool> { }
	public interface IModelKeyBoolNull : IModelBCSettingsItem<bool?> { }
	public interface IModelKeyInt : IModelBCSettingsItem<int> { }
	public interface IModelKeyString : IModelBCSettingsItem<string> { }
	public interface IModelKeyDateTime : IModelBCSettingsItem<DateTime> { }
	public interface IModelKeyDateTimeNull : IModelBCSettingsItem<DateTime?> { }
	public interface IModelKeyGuid : IModelBCSettingsItem<Guid> { }
	public interface IModelKeyDouble : IModelBCSettingsItem<double> { }
	public interface IModelKeyDoubleNull : IModelBCSettingsItem<double?> { }
}
