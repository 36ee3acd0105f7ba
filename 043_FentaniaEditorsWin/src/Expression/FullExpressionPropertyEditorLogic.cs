/*
 * Drives an expression editor for criteria written against the members of a type chosen at run
 * time, and shows member captions in place of field names when the editor is localized. The
 * constructor resolves ExpressionType from the member of the context object named by
 * CriteriaOptionsAttribute. ConvertToCaption and ConvertToFields rewrite bracketed tokens in both
 * directions through the editor's FieldsCache, which maps bracketed caption paths to bracketed
 * field paths and is filled both here and by the member tree. Validate checks bracketed paths
 * against ExpressionType before parsing the text with CriteriaOperator.Parse. Both error routines
 * report failures through ShowErrorExtended with the failing character marked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.ExpressionEditor;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Fentania.Editors.Expression;
using DevExpress.ExpressApp.Utils;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;

namespace Fentania.Editors.Win.Expression
{
    public class FullExpressionPropertyEditorLogic : ExpressionEditorLogic {
        /// <summary>
        /// The cache belongs to the editor, so entries added here and by TreeListWrapper are
        /// shared. Its keys are bracketed caption paths such as "[X.Y]", and its values are the
        /// bracketed field paths they stand for.
        /// </summary>
        public Dictionary<string, string> PropertiesNames { get { return ((FullExpressionPropertyEditor)editor).FieldsCache; } }

        /// <summary>
        /// Replaces each bracketed field path with its bracketed caption path and records the pair
        /// in PropertiesNames, so ConvertToFields can undo it. When the editor is not localized,
        /// the text is returned unchanged.
        /// </summary>
        protected override string ConvertToCaption(string expression) {
            if (!((FullExpressionPropertyEditor)editor).IsLocalized) return expression;

            for (int i = 0; i < expression.Length; i++) {
                if (expression[i] == '[') {

                    var property = string.Empty;
                    i++;
                    // Collects the text up to the closing bracket. If there is none, i ends at
                    // expression.Length, and the token is only cached, not rewritten.
                    for (; i < expression.Length; i++) {
                        if (expression[i] == ']') {
                            break;
                        }
                        property += expression[i];
                    }

                    // A key match here means the bracket text is already a caption that the cache
                    // knows, so it is left as it is.
                    if (PropertiesNames.ContainsKey(string.Format("[{0}]", property))) {
                        continue;
                    }
                    else if (!string.IsNullOrWhiteSpace(property)) {
                        
                        // The length before the rewrite lets i be shifted afterwards by the change
                        // in length.
                        var start = expression.Length;
                        var caption = string.Empty;
                        // Empty segments are dropped, so "A..B" is treated as the two members A
                        // and B.
                        var properties = property.Trim().Split('.');
                        var propertyNames = properties.Where(x=>!string.IsNullOrEmpty(x)).ToList();
                        ITypeInfo currentType = ExpressionType;
                        if (propertyNames.Count() == 1) {
                            caption = CaptionHelper.GetMemberCaption(ExpressionType, propertyNames[0]);
                        }
                        else {
                            // Each step takes its caption from the type reached so far and then
                            // moves to the member's type, or to the element type of a list. An
                            // unknown member keeps the current type for the next step. For
                            // captions X and Y, "A.B" builds "X.Y.", and the trailing dot is
                            // removed below.
                            foreach (var member in propertyNames) {
                                caption += CaptionHelper.GetMemberCaption(currentType, member) + '.';
                                var memberInfo = currentType.FindMember(member);
                                if (memberInfo != null) currentType = memberInfo.IsList ? memberInfo.ListElementTypeInfo : memberInfo.MemberTypeInfo;
                                
                            }
                            caption = caption.Remove(caption.Length - 1);
                        }

                        var key = string.Format("[{0}]", caption);
                        // An existing mapping for the same caption is kept, so the first field
                        // path seen for a caption wins.
                        if (!PropertiesNames.ContainsKey(key)) {
                            PropertiesNames[string.Format("[{0}]", caption)] = string.Format("[{0}]", property);
                        }

                        // Only the occurrence at the scan position is rewritten.
                        if (i < expression.Length)
                            expression = expression.Substring(0, i - property.Length - 1) + string.Format("[{0}]", caption) + expression.Substring(i + 1);
                        // Example: for "[Name] > 1" with caption "Full name", i is 5 at the ']'.
                        // The text becomes "[Full name] > 1", and its length grows from 10 to 15.
                        // i then moves to 10, the new ']', so the scan resumes after the replaced
                        // token.
                        i += expression.Length - start;
                    }
                }
            }
            return expression;
        }

        /// <summary>
        /// Reverses ConvertToCaption: each bracketed token that is a key in PropertiesNames is
        /// replaced by its stored field path, which already carries brackets. Unknown tokens and an
        /// unclosed final bracket stay as they are.
        /// </summary>
        public override string ConvertToFields(string expression) {
            for (int i = 0; i < expression.Length; i++) {
                if (expression[i] == '[') {
                    var excludedProperty = string.Empty;
                    i++;
                    for (; i < expression.Length && expression[i] != ']'; i++) {
                        excludedProperty += expression[i];
                    }
                    // Only the occurrence at the scan position is rewritten, and i moves to its end.
                    if (i < expression.Length && PropertiesNames.ContainsKey(string.Format("[{0}]", excludedProperty))) {
                        var property = PropertiesNames[string.Format("[{0}]", excludedProperty)];
                        var start = expression.Length;
                        expression = expression.Substring(0, i - excludedProperty.Length - 1) + property + expression.Substring(i + 1);
                        i += expression.Length - start;
                    }
                }
            }
            return expression;
        }

        /// <summary>
        /// contextInstance is required. ExpressionType is set only when the edited member carries
        /// CriteriaOptionsAttribute and stays null otherwise, which hides the Fields category and
        /// skips the path checks in Validate.
        /// </summary>
        public FullExpressionPropertyEditorLogic(IExpressionEditor editor, object contextInstance, IMemberInfo currentMemberInfo)
            : base(editor, contextInstance) {
            if (contextInstance == null) {
                throw new ArgumentNullException("ContextInstance");
            }
            var criteriaOptionsAttribute = currentMemberInfo.FindAttribute<CriteriaOptionsAttribute>();
            if(criteriaOptionsAttribute != null) {
                ExpressionType = XafTypesInfo.CastTypeToTypeInfo(GetExpressionType(contextInstance, currentMemberInfo, criteriaOptionsAttribute.ObjectTypeMemberName));
            }
        }

        public readonly ITypeInfo ExpressionType;

        public bool IsLocalized {
            get { return ((FullExpressionPropertyEditor)editor).IsLocalized; }
        }

        /// <summary>
        /// Finds the type the expression is written against by reading a member of contextInstance.
        /// That member is named by propertyName or, when propertyName is blank, by the
        /// CriteriaOptionsAttribute on currentMemberInfo. Returns null when no name is found or
        /// when the member's value is not a Type, and throws ArgumentNullException when the named
        /// member does not exist on the instance's type.
        /// </summary>
        public static Type GetExpressionType(object contextInstance, IMemberInfo currentMemberInfo, string propertyName = null) {

            if (string.IsNullOrWhiteSpace(propertyName)) {
                if (contextInstance == null) {
                    throw new ArgumentNullException("Context");
                }
                var criteriaOptionsAttribute = currentMemberInfo.FindAttribute<CriteriaOptionsAttribute>();
                if (criteriaOptionsAttribute != null) {
                    propertyName = criteriaOptionsAttribute.ObjectTypeMemberName;
                }
            }

            if (string.IsNullOrWhiteSpace(propertyName)) {
                return null;
            }

            ITypeInfo type = XafTypesInfo.Instance.FindTypeInfo(contextInstance.GetType());

            IMemberInfo currentProperty = type.FindMember(propertyName);

            if (currentProperty == null) {
                throw new  ArgumentNullException("No property " + propertyName);
            }

            return currentProperty.GetValue(contextInstance) as Type;
        }

        public string GetLocalizedExpression(string expression) {
            return ConvertToCaption(expression);
        }

        /// <summary>
        /// Adds each parameter of the current ExpressionEditorHelper with an "@" prefix on its key.
        /// Nothing is added when the current object is not such a helper.
        /// </summary>
        protected override void FillParametersTable(Dictionary<string, string> itemsTable) {
            var helper = ((PropertyEditor)editor).CurrentObject as ExpressionEditorHelper;
            if (helper == null) return;
            foreach (var key in helper.Parameters.Keys.Where(key => !itemsTable.ContainsKey(key))) {
                itemsTable.Add("@" + key, helper.Parameters[key]);
            }
        }

        /// <summary>
        /// A click in the Functions category goes to FunctionsClickHelper with the selected
        /// function type item; other categories use the base behaviour.
        /// </summary>
        protected override ItemClickHelper GetItemClickHelper(string selectedItemText, IExpressionEditor editor) {
            if(selectedItemText == editor.GetResourceString("Functions.Text")) {
                return new FunctionsClickHelper(editor, ((ExpressionEditorLogic.FunctionTypeItem)editor.FunctionsTypes.SelectedItem));
            }
            return base.GetItemClickHelper(selectedItemText, editor);
        }

        /// <summary>
        /// Left empty, so no field entries are added through the base table.
        /// </summary>
        protected override void FillFieldsTable(Dictionary<string, string> itemsTable) {}
        /// <summary>
        /// Adds one category at position 1 and another at the end of the base list.
        /// </summary>
        protected override IList<FunctionEditorCategory> GetFunctionsTypeNames() {
            var result = base.GetFunctionsTypeNames();
            result.Insert(1, (FunctionEditorCategory)16);
            result.Add((FunctionEditorCategory)64);
            return result;
        }
        /// <summary>
        /// Builds the categories in the order Functions, Operators, Constants, then Parameters when
        /// the helper has any. Fields goes in at index 2 only when ExpressionType has members,
        /// giving Functions, Operators, Fields, Constants.
        /// </summary>
        protected override object[] GetListOfInputTypesObjects() {
            var result = new List<string> { editor.GetResourceString("Functions.Text"), editor.GetResourceString("Operators.Text"), editor.GetResourceString("Constants.Text") };
            var helper = ((PropertyEditor)editor).CurrentObject as ExpressionEditorHelper;
            if (helper != null && helper.Parameters != null && helper.Parameters.Any()) {
                result.Add(editor.GetResourceString("Parameters.Text"));
            }
            if (ExpressionType == null || !ExpressionType.Members.Any()) {
                return result.ToArray();
            }
            if (ExpressionType != null) {
                result.Insert(2, editor.GetResourceString("Fields.Text"));
            }
            return result.ToArray();
        }

        protected override string GetExpressionMemoEditText() {
            // Each line break becomes one space, so the text reads as a single line.
            return editor.ExpressionMemoEdit.Text.Replace("\r\n", " ");
        }

        /// <summary>
        /// A blank argument means the current editor text is validated. Every bracketed path is
        /// first resolved against ExpressionType, and then the whole text must parse with
        /// CriteriaOperator.Parse. Each failure is shown to the user and yields false.
        /// </summary>
        private bool Validate(string expression) {
            if (string.IsNullOrWhiteSpace(expression)) {
                expression = GetExpression();
            }
            expression = expression.Replace("\r\n", " ");

            var propertyValid = false;
            if (ExpressionType != null) {
                for (int i = 0; i < expression.Length; i++) {
                    if (expression[i] == '[') {
                        // A token directly after a ']' may hold names the root type lacks, so an
                        // unknown member in it is tolerated when the member resolved last before
                        // it was a list. Any other token starts with that flag cleared.
                        var needPrevIsPorpertyValid = i > 0 && expression[i - 1] == ']';

                        if (!needPrevIsPorpertyValid) propertyValid = false;

                        var property = string.Empty;
                        i++;
                        for (; i < expression.Length; i++) {
                            if (expression[i] == ']') {
                                break;
                            }
                            property += expression[i];
                        }
                        // "[]" or a token of only blanks is always an error.
                        if (string.IsNullOrWhiteSpace(property)) {
                            var ex = new UserFriendlyException(string.Format(editor.GetResourceString("PropertyNameError"), property, ExpressionType.FullName));
                            ShowErrorForCustomExpression(ex , expression);
                            return false;
                        }

                        var properties = property.Trim().Split('.');
                        var propertyNames = properties.Where(x=>!string.IsNullOrEmpty(x)).ToList();
                        var type = ExpressionType;

                        // Select is lazy and its lambda captures type, so each name is looked up
                        // on the type reached by the step before.
                        foreach (var memberInfo in propertyNames.Select(property1 => type.FindMember(property1))) {
                            if (memberInfo != null) {
                                type = memberInfo.IsList ? memberInfo.ListElementTypeInfo : memberInfo.MemberTypeInfo;
                                propertyValid = memberInfo.IsList;
                            } else if(!needPrevIsPorpertyValid || !propertyValid){
                                var ex = new UserFriendlyException(string.Format(editor.GetResourceString("PropertyNameError"), property, ExpressionType.FullName));
                                ShowErrorForCustomExpression(ex, expression);
                                return false;
                            }
                        }
                    }
                }
            }

            try {
                CriteriaOperator.Parse(expression, null);
            }
            catch (CriteriaParserException e) {
                ShowErrorForCustomExpression(e, expression);

                var selectionStart = e.Line * 2;
                for (int i = 0; i < e.Line; i++) {
                    selectionStart += base.ExpressionMemoEdit.GetLineLength(i);
                }

                base.ExpressionMemoEdit.SelectionStart = selectionStart + Math.Max(e.Column - 1, 0);
                base.ExpressionMemoEdit.SelectionLength = 1;

                return false;
            }
            catch (Exception e) {
                ShowErrorForCustomExpression(e, expression);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Public entry point to Validate; null validates the current editor text.
        /// </summary>
        public virtual bool ValidateExpressionEx(string expression = null) {
            return Validate(expression);
        }

        /// <summary>
        /// For a parser error, the title shows up to 50 characters on each side of the failing
        /// character, which is set in bold. The message holds the whole text, with the failing
        /// character prefixed by the "failedHere" resource in braces. Column is 1-based, so Column
        /// 1 marks index 0, and nothing follows when Column equals the text length. Other
        /// exceptions show their message in both title and message.
        /// </summary>
        private void ShowErrorForCustomExpression(Exception exception, string expression){
            var parserException = exception as CriteriaParserException;

            string title;
            string message;

            if (parserException != null) {
                var column = parserException.Column - 1;

                if (column < 0) {
                    column = 0;
                }

                var previousPart = expression.Substring(0, column);
                var currentPart = string.Format("<b>{0}</b>", expression.Substring(column, 1));
                var nextPart = parserException.Column != expression.Length
                                   ? expression.Substring(parserException.Column)
                                   : string.Empty;

                title = string.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1,
                                             parserException.Column) +
                               "; " +
                               (previousPart.Length > 50 ? previousPart.Substring(previousPart.Length - 50) : previousPart) +
                               currentPart +
                               (nextPart.Length > 50 ? nextPart.Substring(0, 50) : nextPart);
                // The doubled braces are literal, so a resource text F and a character c give
                // "{F}c".
                currentPart = string.Format("{{{1}}}{0}", expression.Substring(column, 1),
                                         editor.GetResourceString("failedHere"));

                message = string.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1,
                                             parserException.Column) +
                               "; " +
                               previousPart +
                               currentPart +
                               nextPart;
            }
            else {
                title = string.Format(editor.FilterCriteriaInvalidExpressionExMessage, exception.Message);
                message = title;
            }
            ((FullExpressionPropertyEditor) editor).ShowErrorExtended(title, message);
        }

        /// <summary>
        /// Builds the same report as ShowErrorForCustomExpression, but for errors raised by the
        /// base logic, using the text from GetExpression.
        /// </summary>
        protected override void ShowError(Exception exception) {
            var expression = GetExpression();
            var parserException = exception as CriteriaParserException;
            
            string title;
            string message;

            if (parserException != null) {
                var column = parserException.Column - 1;

                if (column < 0) {
                    column = 0;
                }

                var previousPart = expression.Substring(0, column);
                var currentPart = string.Format("<b>{0}</b>", expression.Substring(column, 1));
                var nextPart = parserException.Column != expression.Length
                                   ? expression.Substring(parserException.Column)
                                   : string.Empty;

                title = String.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1,
                                             parserException.Column) +
                               "; " +
                               (previousPart.Length > 50 ? previousPart.Substring(previousPart.Length - 50) : previousPart) +
                               currentPart +
                               (nextPart.Length > 50 ? nextPart.Substring(0, 50) : nextPart);
                currentPart = string.Format("{{{1}}}{0}", expression.Substring(column, 1),
                                         editor.GetResourceString("failedHere"));

                message = String.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1,
                                             parserException.Column) +
                               "; " +
                               previousPart +
                               currentPart +
                               nextPart;
            }
            else {
                title = String.Format(editor.FilterCriteriaInvalidExpressionExMessage, exception.Message);
                message = title;
            }
            ((FullExpressionPropertyEditor) editor).ShowErrorExtended(title, message);
        }
    }
}
