using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Utils;

using DevExpress.Persistent.Base;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Элемент макета, который позволяет управлять настройками. Это абстрактный базовый тип, 
	/// заданный в сборке модели, т.е. в slave-сборке приложения. Для добавления рабочего
	/// функционала настроек (расширения) в slave-сборке, а также расширения IModelBCSettings необходимо 
	/// объявить новый тип, производный от IModelBCSettings.
	/// </summary>
	[ImageName("ModelEditor_BCSettings")]
	[DisplayProperty("Caption")]
	public interface IModelBCSettings : IModelNode
	{
		/// <summary>
		/// Возвращает или задает изображение настроек, которое отображается в диалоге настроек.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue("ModelEditor_BCSettings")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
		string ImageName { get; set; }
		/// <summary>
		/// Slice to which these settings belong; hidden from the model editor.
		/// </summary>
		[Browsable(false)]
		SettingsValueSlice OwnerSlice { get; set; }
		/// <summary>
		/// Возвращает или задает подпись в модели. Вернуть исходное значение можно посредством выражения "[Caption] = Null".
		/// </summary>
		[DefaultValue("Settings")]
		[Localizable(true)]
		string Caption { get; set; }

		/// <summary>
		/// Looks up a settings item by its path within this settings tree.
		/// </summary>
		IModelBCSettingsItem FindKeyNodeByPath(string path);

		IModelBCSettingsGroup FindGroupNodeByPath(string path);
	}

	/// <summary>
	/// Элемент макета, представляющий группу настроек.
	/// </summary>
	[ImageName("ModelEditor_BCSettingsFolder")]
	[DisplayProperty("Caption")]
	[KeyProperty("Name")]
	public interface IModelBCSettingsGroup : IModelNode
	{
		/// <summary>
		/// Name is the node key, so it must be unique among siblings.
		/// </summary>
		[Key(true)]
		[Category("Data")]
		string Name { get; set; }
		/// <summary>
		/// Read-only identifier computed by the model, not editable.
		/// </summary>
		[Browsable(false)]
		string Id { get; }

		/// <summary>
		/// Возвращает или задает подпись в модели. <para/>
		/// Пока бандлы не локализуются, нет смысла хранить подпись основного языка в качестве значения атрибута.
		/// В таком случае мы обнуляем значение атрибута, а рантайм-хелпер сам генерирует подпись.
		/// </summary>
		[ModelValueCalculator("Name")]
		[Localizable(true)]
		string Caption { get; set; }

		[Localizable(true)]
		string ToolTip { get; set; }

		/// <summary>
		/// Возвращает или задает изображение группы настроек, которое отображается в списке настроек.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue("ModelEditor_BCSettingsFolder")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
		string ImageName { get; set; }

		/// <summary>
		/// defines node settings in hierarchy
		/// </summary>
		[Browsable(false)]
		[ModelValueCalculator("this.Parent is IModelBCSettings ? ((IModelBCSettings)(this.Parent)) : ((IModelBCSettings)(((IModelBCSettingsGroup)(this.Parent)).RootSettings))")]
		IModelBCSettings RootSettings
		{
			// By default resolves through the parent: either the parent settings node itself or,
			// for nested groups, the parent group's RootSettings recursively.
			get;
			set;
		}

		/// <summary>
		/// Read-only path of the group in the settings hierarchy, matched by FindGroupNodeByPath.
		/// </summary>
		[Browsable(false)]
		string SettingsPath { get; }
	}

	/// <summary>
	/// Элемент макета, представляющий настройку.
	/// </summary>
	[DisplayProperty("Caption")]
	[KeyProperty("Name")]
	public interface IModelBCSettingsItem : IModelNode
	{
		[Key(true)]
		[Category("Data")]
		string Name { get; set; }
		[Browsable(false)]
		string Id { get; }

		/// <summary>
		/// Возвращает или задает подпись в модели. <para/>
		/// Пока бандлы не локализуются, нет смысла хранить подпись основного языка в качестве значения атрибута.
		/// В таком случае мы обнуляем значение атрибута, а рантайм-хелпер сам генерирует подпись.
		/// </summary>
		[ModelValueCalculator("Name")]
		[Localizable(true)]
		string Caption { get; set; }

		[Localizable(true)]
		string ToolTip { get; set; }

		/// <summary>
		/// Value type of the setting; read-only in the model.
		/// </summary>
		[Category("Data")]
		Type Type { get; }

		[Browsable(false)]
		[DefaultValue(true)]
		bool AllowWrite { get; set; }

		/// <summary>
		/// Marks a value changed through the settings dialog; SettingsNodeUpdater.Update relies on
		/// it when merging nodes.
		/// </summary>
		[Browsable(false)]
		[DefaultValue(false)]
		bool IsModified { get; set; }
		[Browsable(false)]
		[DefaultValue(false)]
		bool IsCancel { get; set; }

		[Browsable(false)]
		[ModelValueCalculator("this.Parent is IModelBCSettings ? ((IModelBCSettings)(this.Parent)) : ((IModelBCSettings)(((IModelBCSettingsGroup)(this.Parent)).RootSettings))")]
		IModelBCSettings RootSettings
		{
			get;
			set;
		}

		[Browsable(false)]
		string SettingsPath { get; }

		/// <summary>
		/// Write-only property used to assign the item value without knowing its generic type.
		/// </summary>
		[Browsable(false)]
		object SetSettingsItemValue { set; }
	}

	/// <summary>
	/// Элемент макета, представляющий настройку,
	/// значением которой является примитивный тип.
	/// </summary>
	[ImageName("ModelEditor_BCSettingsItem")]
	public interface IModelBCSettingsItem<T> : IModelBCSettingsItem
	{
		[Browsable(false)]
		T Value { get; set; }
	}

	/// <summary>
	/// Элемент макета, представляющий настройку,
	/// значением которой является объект.
	/// </summary>
	[ImageName("ModelEditor_BCSettingsItem")]
	public interface IModelBCSettingsObjectItem<T> : IModelBCSettingsItem
		where T : class
	{
		/// <summary>
		/// Serialized form of the object value stored in the model.
		/// </summary>
		[Browsable(false)]
		string PersistentValue { get; set; }
		
		T Value { get; set; }
	}
}
