/*
 * Holds four independent references to QuickChoicePropertyEditorObject, one for each editor
 * setting shown: text format string, incremental filtering mode, callback page size and drop-down
 * row count. Each setting is explained only in a model tooltip; nothing in this class applies the
 * values the tooltips name.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using Fentania.FeatureCenter.MultipleLookup;

namespace Fentania.FeatureCenter.Editors
{
	[Hint(Hints.QuickChoicePropertyEditorObject, ViewType.ListView)]

	public class QuickChoicePropertyEditorObjectsContainer : ObjectBase
	{
		/// <summary>
		/// Each field backs one property; all four may point at the same record, or at none.
		/// </summary>
		private QuickChoicePropertyEditorObject demoTextFormatString;
		private QuickChoicePropertyEditorObject demoIncrementalFilteringMode;
		private QuickChoicePropertyEditorObject demoCallbackPageSize;
		private QuickChoicePropertyEditorObject demoDropDownRows;

		public QuickChoicePropertyEditorObjectsContainer(Session session)
			: base(session)
		{
		}

		[ModelDefault("ToolTip", "The way to display and search items. E.g. \"{0}\" or \"{0}  {1}\" if columns count > 1 (see devexpress.com/Support/Center/Question/Details/S39898 and Q25430)")]
		public QuickChoicePropertyEditorObject DemoTextFormatString
		{
			get { return demoTextFormatString; }
			set { SetPropertyValue("DemoTextFormatString", ref demoTextFormatString, value); }
		}

		[ModelDefault("ToolTip", "The way to search elements in list: \"None\", \"StartsWith\", \"Contains\". By default \"Contains\".")]
		public QuickChoicePropertyEditorObject DemoIncrementalFilteringMode
		{
			get { return demoIncrementalFilteringMode; }
			set { SetPropertyValue("DemoIncrementalFilteringMode", ref demoIncrementalFilteringMode, value); }
		}

		[ModelDefault("ToolTip", "Number of loadable items at a time. By default is 100.")]
		public QuickChoicePropertyEditorObject DemoCallbackPageSize
		{
			get { return demoCallbackPageSize; }
			set { SetPropertyValue("DemoCallbackPageSize", ref demoCallbackPageSize, value); }
		}

		/// <summary>
		/// The tooltip's rule, drop-down rows no more than the callback page size (defaults 7 and
		/// 100), is text for the user; nothing here checks it.
		/// </summary>
		[ModelDefault("ToolTip", "Number of items in DropDown list. Must be less or equal than CallbackPageSize! By default is 7.")]
		public QuickChoicePropertyEditorObject DemoDropDownRows
		{
			get { return demoDropDownRows; }
			set { SetPropertyValue("DemoDropDownRows", ref demoDropDownRows, value); }
		}
	}
}
