using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Settings
{
	public interface ISettingsNodeUpdater
	{
		/// <summary>
		/// Обновляет экземпляр <see cref="IModelBCSettings"/> после того, как он был обработан всеми делегатами <see cref="IModelBCSettings.UpdateNode"/>.
		/// </summary>
		/// <param name="node">Обрабатываемый экземпляр <see cref="IModelBCSettings"/>.</param>
		void UpdateSettingsNode(IModelBCSettings node);

		/// <summary>
		/// Обновляет группы и ключи при создании модели, путём объединения старых и новых настроек.
		/// </summary>
		/// <param name="oldValue">Объект из уже созданной модели.</param>
		/// <param name="newValue">Объект для создания модели.</param>
		void Update(IModelBCSettingsItem oldValue, IModelBCSettingsItem newValue);
	}

	public abstract class SettingsNodeUpdater : ISettingsNodeUpdater
	{
		public abstract void UpdateSettingsNode(IModelBCSettings node);

		/// <summary>
		/// Merges an item from the already built model into the item being created, carrying over
		/// the modified value.
		/// </summary>
		public void Update(IModelBCSettingsItem oldValue, IModelBCSettingsItem newValue)
		{
			// Both arguments are required; null throws ArgumentNullException.
			if(oldValue == null) throw new ArgumentNullException("oldValue");
			if(newValue == null) throw new ArgumentNullException("newValue");
			// Переносим информацию об изменении значения, которая была добавлена
			// через диалог "Общие настройки", в модели для кэширования
			// Ключ изменен в модели, кэширование не происходит и оставляем ключ без изменений
			if(!oldValue.GetValue<bool>("IsModified")) return;
			// If the new item is already modified in the model, it keeps its own values and the
			// old one is left untouched.
			if(newValue.GetValue<bool>("IsModified")) return;
			var newNode = newValue as ModelNode;
			var oldNode = oldValue as ModelNode;
			// Diff values can only be applied between ModelNode instances; other implementations
			// are skipped silently.
			if(newNode == null || oldNode == null) return;
			newNode.ApplyDiffValues(oldNode);
			// The old node is removed only after its differences have been copied, so the value is
			// not lost.
			oldValue.Remove();
		}
	}
}
