// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;

namespace DevExpress.Data.ExpressionEditor {
    public interface ISelector {
        void SetItemsSource(object[] items, ColumnSortOrder sortOrder);
        int ItemCount { get; }
        object SelectedItem { get; }
        int SelectedIndex { get; set; }
    }

    public interface IMemoEdit {
        void Focus();
        int GetLineLength(int lineIndex);
        void Paste(string text);
        string SelectedText { get; }
        int SelectionLength { get; set; }
        int SelectionStart { get; set; }
        string Text { get; set; }
    }

    // What the expression editor logic asks of its form (or web editor).
    public interface IExpressionEditor {
        IMemoEdit ExpressionMemoEdit { get; }
        ISelector ListOfInputTypes { get; }
        ISelector ListOfInputParameters { get; }
        ISelector FunctionsTypes { get; }
        string FilterCriteriaInvalidExpressionMessage { get; }
        string FilterCriteriaInvalidExpressionExMessage { get; }
        string GetResourceString(string stringId);
        string GetFunctionTypeStringID(string functionType);
        void ShowFunctionsTypes();
        void HideFunctionsTypes();
        void ShowError(string error);
        void SetDescription(string description);
    }

    public enum FunctionEditorCategory { All, DateTime, Logical, Math, String, Aggregate, LocalizedOperator }

    // A function category in the functions list.
    public class FunctionTypeItem {
        public FunctionTypeItem(FunctionEditorCategory category, string text) {
            Category = category;
            Text = text;
        }
        public FunctionEditorCategory Category { get; private set; }
        public string Text { get; private set; }
        public override string ToString() {
            return Text;
        }
    }

    // The items that one input type (functions, operators, constants, fields, parameters) lists.
    public class ItemClickHelper {
        private readonly List<object> items = new List<object>();
        public ItemClickHelper(IExpressionEditor editor) {
            Editor = editor;
            ParametersSortOrder = ColumnSortOrder.None;
        }
        protected IExpressionEditor Editor { get; private set; }
        protected List<object> Items { get { return items; } }
        public ColumnSortOrder ParametersSortOrder { get; protected set; }
        public virtual void FillItems() {
        }
        public object[] GetItems() {
            return items.ToArray();
        }
    }

    public class FunctionsClickHelper : ItemClickHelper {
        /// <summary>
        /// This stub lists only a few functions per category, while the DevExpress expression
        /// editor offers a much longer list in each category.
        /// </summary>
        private static readonly Dictionary<FunctionEditorCategory, string[]> functions = new Dictionary<FunctionEditorCategory, string[]> {
            { FunctionEditorCategory.DateTime, new[] { "Now()", "Today()", "AddDays(,)", "GetYear()", "GetMonth()", "GetDay()" } },
            { FunctionEditorCategory.Logical, new[] { "Iif(,,)", "IsNull()", "IsNullOrEmpty()" } },
            { FunctionEditorCategory.Math, new[] { "Abs()", "Round()", "Max(,)", "Min(,)" } },
            { FunctionEditorCategory.String, new[] { "Len()", "Upper()", "Lower()", "Trim()", "Concat(,)", "Substring(,,)" } },
            { FunctionEditorCategory.Aggregate, new[] { "Count()", "Sum()", "Avg()", "Min()", "Max()", "Exists()" } },
        };
        private readonly FunctionTypeItem category;
        public FunctionsClickHelper(IExpressionEditor editor, FunctionTypeItem category) : base(editor) {
            this.category = category;
            ParametersSortOrder = ColumnSortOrder.Ascending;
        }
        public override void FillItems() {
            Items.Clear();
            IEnumerable<KeyValuePair<FunctionEditorCategory, string[]>> chosen = category == null || category.Category == FunctionEditorCategory.All
                ? functions : functions.Where(p => p.Key == category.Category);
            foreach (KeyValuePair<FunctionEditorCategory, string[]> pair in chosen) Items.AddRange(pair.Value.Where(f => !Items.Contains(f)));
        }
    }

    public class OperatorsClickHelper : ItemClickHelper {
        public OperatorsClickHelper(IExpressionEditor editor) : base(editor) {
        }
        public override void FillItems() {
            Items.Clear();
            Items.AddRange(new object[] { "+", "-", "*", "/", "%", "=", "<>", "<", "<=", ">", ">=", "And", "Or", "Not", "Like", "In", "Between" });
        }
    }

    public class ConstantsClickHelper : ItemClickHelper {
        public ConstantsClickHelper(IExpressionEditor editor) : base(editor) {
        }
        public override void FillItems() {
            Items.Clear();
            Items.AddRange(new object[] { "True", "False", "?" });
        }
    }

    // Fields or parameters: the table the logic fills (name shown, text inserted).
    public class TableClickHelper : ItemClickHelper {
        private readonly Dictionary<string, string> table;
        public TableClickHelper(IExpressionEditor editor, Dictionary<string, string> table) : base(editor) {
            this.table = table;
            ParametersSortOrder = ColumnSortOrder.Ascending;
        }
        public override void FillItems() {
            Items.Clear();
            Items.AddRange(table.Keys);
        }
    }

    // Drives an expression editor: the input types, their items, the memo text.
    public class ExpressionEditorLogic {
        // The items of the functions categories list (made here, so callers naming either type find them).
        public class FunctionTypeItem : DevExpress.Data.ExpressionEditor.FunctionTypeItem {
            public FunctionTypeItem(FunctionEditorCategory category, string text) : base(category, text) {
            }
        }
        protected readonly IExpressionEditor editor;
        protected readonly object contextInstance;

        public ExpressionEditorLogic(IExpressionEditor editor, object contextInstance) {
            this.editor = editor;
            this.contextInstance = contextInstance;
        }
        protected IMemoEdit ExpressionMemoEdit {
            get { return editor.ExpressionMemoEdit; }
        }
        public virtual void Initialize() {
            if (editor.ListOfInputTypes != null) {
                editor.ListOfInputTypes.SetItemsSource(GetListOfInputTypesObjects(), ColumnSortOrder.None);
                if (editor.ListOfInputTypes.ItemCount > 0 && editor.ListOfInputTypes.SelectedIndex < 0) editor.ListOfInputTypes.SelectedIndex = 0;
            }
            if (editor.FunctionsTypes != null) {
                object[] categories = GetFunctionsTypeNames().Select(c => (object)new FunctionTypeItem(c, c.ToString())).ToArray();
                editor.FunctionsTypes.SetItemsSource(categories, ColumnSortOrder.None);
                if (categories.Length > 0 && editor.FunctionsTypes.SelectedIndex < 0) editor.FunctionsTypes.SelectedIndex = 0;
            }
            ExpressionMemoEdit.Text = ConvertToCaption(GetExpressionMemoEditText() ?? string.Empty);
            OnInputTypeChanged();
        }
        protected virtual object[] GetListOfInputTypesObjects() {
            // Only functions, operators and constants are offered here, while the DevExpress
            // expression editor also offers fields, so the Fields branch of GetItemClickHelper is
            // reached here only if an override adds that entry.
            return new object[] { editor.GetResourceString("Functions.Text"), editor.GetResourceString("Operators.Text"), editor.GetResourceString("Constants.Text") };
        }
        protected virtual IList<FunctionEditorCategory> GetFunctionsTypeNames() {
            return new List<FunctionEditorCategory> { FunctionEditorCategory.All, FunctionEditorCategory.DateTime, FunctionEditorCategory.Logical, FunctionEditorCategory.Math, FunctionEditorCategory.String };
        }
        protected virtual ItemClickHelper GetItemClickHelper(string selectedItemText, IExpressionEditor editor) {
            if (selectedItemText == editor.GetResourceString("Operators.Text")) return new OperatorsClickHelper(editor);
            if (selectedItemText == editor.GetResourceString("Constants.Text")) return new ConstantsClickHelper(editor);
            Dictionary<string, string> table = new Dictionary<string, string>();
            if (selectedItemText == editor.GetResourceString("Fields.Text")) FillFieldsTable(table);
            else if (selectedItemText == editor.GetResourceString("Parameters.Text")) FillParametersTable(table);
            else return new FunctionsClickHelper(editor, editor.FunctionsTypes != null ? editor.FunctionsTypes.SelectedItem as FunctionTypeItem : null);
            return new TableClickHelper(editor, table);
        }
        protected virtual void FillFieldsTable(Dictionary<string, string> itemsTable) {
        }
        protected virtual void FillParametersTable(Dictionary<string, string> itemsTable) {
        }
        // Fills the input parameters list for the chosen input type.
        protected virtual void RefreshInputParameters() {
            ISelector types = editor.ListOfInputTypes;
            ISelector parameters = editor.ListOfInputParameters;
            if (types == null || types.SelectedItem == null || parameters == null) return;
            ItemClickHelper helper = GetItemClickHelper(types.SelectedItem.ToString(), editor);
            helper.FillItems();
            parameters.SetItemsSource(helper.GetItems(), helper.ParametersSortOrder);
        }
        public virtual void OnInputTypeChanged() {
            ISelector types = editor.ListOfInputTypes;
            if (types != null && types.SelectedItem != null && types.SelectedItem.ToString() == editor.GetResourceString("Functions.Text")) editor.ShowFunctionsTypes();
            else editor.HideFunctionsTypes();
            RefreshInputParameters();
        }
        public virtual void OnInputParametersChanged() {
            ISelector parameters = editor.ListOfInputParameters;
            editor.SetDescription(parameters != null && parameters.SelectedItem != null ? parameters.SelectedItem.ToString() : string.Empty);
        }
        public virtual void OnFunctionTypeChanged() {
            RefreshInputParameters();
        }
        protected virtual string GetExpressionMemoEditText() {
            return ExpressionMemoEdit.Text;
        }
        protected virtual string ConvertToCaption(string expression) {
            return expression;
        }
        public virtual string ConvertToFields(string expression) {
            return expression;
        }
        // The memo's expression with field names (not captions).
        public string GetExpression() {
            return ConvertToFields(ExpressionMemoEdit.Text ?? string.Empty);
        }
        protected virtual void ShowError(Exception exception) {
            editor.ShowError(exception.Message);
        }
    }
}
