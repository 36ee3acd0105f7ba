/*
 * Adapts the expression editor logic to a web property editor: it rewrites bracketed property
 * paths in an expression between member names and display captions, checks expressions against a
 * target type, and reports parse errors as an HTML message plus a plain hint. The target type is
 * resolved in the constructor from the CriteriaOptionsAttribute on the edited member, whose named
 * property on the context object holds a Type. ConvertToCaption records each caption-to-name pair
 * in the editor's FieldsCache, and ConvertToFields reads that same dictionary back, so names
 * convert back only after captions were produced. Field lists are filled in
 * RefreshInputParameters, not in FillFieldsTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.ExpressionEditor;
using Fentania.Editors.Expression;

namespace Fentania.Editors.Web.Expression {
    public class ASPxFullExpressionPropertyEditorLogic : ExpressionEditorLogic {
        /// <summary>
        /// Stays null when the edited member has no CriteriaOptionsAttribute; then Validate skips
        /// the property-name checks and the Fields input type is not offered.
        /// </summary>
        public readonly ITypeInfo ExpressionType;
        /// <summary>
        /// Keys are bracketed captions and values are bracketed member paths, for example "[Sales
        /// Order.Client]" to "[Order.Customer]"; the dictionary belongs to the editor, so entries
        /// persist across calls on this logic.
        /// </summary>
        public Dictionary<string, string> PropertiesNames => ((ASPxFullExpressionPropertyEditor)editor).FieldsCache;

        /// <summary>
        /// Scans the text one character at a time and replaces each bracketed path with its caption
        /// path. Each dot-separated segment is captioned against the type reached so far, so if
        /// Order's caption is "Sales Order" and Customer on its type is "Client",
        /// "[Order.Customer]" becomes "[Sales Order.Client]".
        /// </summary>
        protected override string ConvertToCaption(string expression) {
            if (!((ASPxFullExpressionPropertyEditor)editor).IsLocalized)
                return expression;
            for (int i = 0; i < expression.Length; i++) {
                if (expression[i] == '[') {
                    string property = string.Empty;
                    // Skips the opening bracket; the inner loop stops on the closing bracket or at
                    // the end of the text.
                    i++;
                    while (i < expression.Length) {
                        if (expression[i] == ']') break;
                        property += expression[i];
                        ++i;
                    }
                    string caption = property;
                    // A cached caption is already shown as a caption, so it is left as it is.
                    if (PropertiesNames.ContainsKey($"[{property}]"))
                        continue;
                    else if (!string.IsNullOrWhiteSpace(property)) {
                        var length = expression.Length;
                        caption = string.Empty;
                        var properties = property.Trim().Split('.');
                        // The type advances one segment at a time; a segment that is not a member
                        // leaves it unchanged, so the next segment is looked up on the same type.
                        var propertyType = ExpressionType;
                        var propertiesEnum = properties.Where(x => !string.IsNullOrEmpty(x)).ToList();
                        // A single segment is captioned directly against the root type.
                        if (propertiesEnum.Count() == 1)
                            caption = CaptionHelper.GetMemberCaption(ExpressionType, propertiesEnum[0]);
                        else {
                            foreach (var prop in propertiesEnum) {
                                caption += CaptionHelper.GetMemberCaption(propertyType, prop) + ".";
                                var memberByName = propertyType.FindMember(prop);
                                if (memberByName != null)
                                    propertyType = memberByName.IsList ? memberByName.ListElementTypeInfo : memberByName.MemberTypeInfo;
                            }
                            // Drops the trailing dot added after the last segment.
                            caption = caption.Remove(caption.Length - 1);
                        }
                        var captionString = $"[{caption}]";
                        // The first path recorded under a caption is kept; a later path with the
                        // same caption does not replace it, so ConvertToFields maps that caption
                        // back to the first path.
                        if (!PropertiesNames.ContainsKey(captionString)) {
                            PropertiesNames[$"[{caption}]"] = $"[{property}]";
                        }
                        // Only the current occurrence is rewritten; the shift in length is added
                        // to i to keep the scan aligned, e.g. "[A]" to "[Alpha]" moves i forward by 4.
                        if (i < expression.Length)
                            expression = expression.Substring(0, i - property.Length - 1) + $"[{caption}]" + expression.Substring(i + 1);
                        i += expression.Length - length;
                    }
                }
            }
            return expression;
        }
        /// <summary>
        /// Reverses ConvertToCaption: each bracketed text that is a key in the cache is replaced by
        /// its stored member path, and any other bracket is left as written. For example, "[Sales
        /// Order.Client] &gt; 5" becomes "[Order.Customer] &gt; 5".
        /// </summary>
        public override string ConvertToFields(string expression) {
            if (!((ASPxFullExpressionPropertyEditor)editor).IsLocalized)
                return expression;
            for (int i = 0; i < expression.Length; i++) {
                if (expression[i] == '[') {
                    string property = string.Empty;
                    i++;
                    while (i < expression.Length && expression[i] != ']') {
                        property += expression[i];
                        ++i;
                    }
                    // Only the current occurrence is rewritten, and i moves to its end.
                    if (i < expression.Length && PropertiesNames.ContainsKey($"[{property}]")) {
                        var replace = PropertiesNames[$"[{property}]"];
                        var length = expression.Length;
                        expression = expression.Substring(0, i - property.Length - 1) + replace + expression.Substring(i + 1);
                        i += expression.Length - length;
                    }
                }
            }
            return expression;
        }
        /// <summary>
        /// Throws when there is no context object. The target type is resolved only when the member
        /// carries CriteriaOptionsAttribute, using the attribute's member name to read a Type from
        /// the context object.
        /// </summary>
        public ASPxFullExpressionPropertyEditorLogic(IExpressionEditor editor, object contextInstance, IMemberInfo currentMemberInfo) : base(editor, contextInstance) {
            if(contextInstance == null)
                throw new ArgumentNullException("Context");
            var criteriaOptionsAttribute = currentMemberInfo.FindAttribute<CriteriaOptionsAttribute>();
            if (criteriaOptionsAttribute != null)
                ExpressionType = XafTypesInfo.CastTypeToTypeInfo(GetExpressionType(contextInstance, currentMemberInfo, criteriaOptionsAttribute.ObjectTypeMemberName));
        }
        /// <summary>
        /// The Functions entry uses a helper bound to the currently selected function category;
        /// every other entry uses the base helper.
        /// </summary>
        protected override ItemClickHelper GetItemClickHelper(string selectedItemText, IExpressionEditor editor) {
            if (selectedItemText == editor.GetResourceString("Functions.Text")) {
                return new FunctionsClickHelper(editor, (FunctionTypeItem)editor.FunctionsTypes.SelectedItem);
            }
            return base.GetItemClickHelper(selectedItemText, editor);
        }

        public bool IsLocalized => ((ASPxFullExpressionPropertyEditor)editor).IsLocalized;

        /// <summary>
        /// When no property name is passed, the name comes from the member's
        /// CriteriaOptionsAttribute. Returns null when no name is found or when the property value
        /// is not a Type, and throws when the context type has no such member.
        /// </summary>
        public static Type GetExpressionType(object contextInstance, IMemberInfo currentMemberInfo, string propertyName = null) {
            if (string.IsNullOrWhiteSpace(propertyName)) {
                if (contextInstance == null)
                    throw new ArgumentNullException("Context");            
                var criteriaOptionsAttribute = currentMemberInfo.FindAttribute<CriteriaOptionsAttribute>();
                if (criteriaOptionsAttribute != null)
                    propertyName = criteriaOptionsAttribute.ObjectTypeMemberName;
            }
            if (string.IsNullOrWhiteSpace(propertyName))
                return null;
            ITypeInfo typeInfoObject = XafTypesInfo.Instance.FindTypeInfo(contextInstance.GetType());
            var propertyByName = typeInfoObject.FindMember(propertyName);
            if(propertyByName == null)
                throw new ArgumentNullException("No property "+propertyName);
            return propertyByName.GetValue(contextInstance) as Type;
        }

        /// <summary>
        /// Public entry to the caption conversion; like ConvertToCaption, it also adds entries to
        /// the shared caption cache.
        /// </summary>
        public string GetLocalizedExpression(string expression) {
            return ConvertToCaption(expression);
        }
        protected override IList<FunctionEditorCategory> GetFunctionsTypeNames() {
            IList<FunctionEditorCategory> list = base.GetFunctionsTypeNames();
            // Aggregate goes in as the second category, and the localized operators go last.
            list.Insert(1, FunctionEditorCategory.Aggregate);
            list.Add(FunctionEditorCategory.LocalizedOperator);
            return list;
        }
        protected override void FillParametersTable(Dictionary<string, string> itemsTable) {
            // Parameters come only from an ExpressionEditorHelper current object; for any other
            // object the table is left unchanged. Each name is added with an "@" prefix.
            var selector = ((PropertyEditor)editor).CurrentObject as ExpressionEditorHelper;
            if (selector == null)
                return;
            foreach (var key in selector.Parameters.Keys.Where(key => !itemsTable.ContainsKey(key))) {
                itemsTable.Add("@"+key, selector.Parameters[key]);
            }
        }

        protected override void FillFieldsTable(Dictionary<string, string> itemsTable) {} // Filling occurs in Refresh Input Parameters
        /// <summary>
        /// After the base refresh, the tree is filled with the items of the selected input type, in
        /// that helper's sort order. Nothing is filled when no type is selected, and the tree is
        /// skipped when it is null.
        /// </summary>
        protected override void RefreshInputParameters() {
            base.RefreshInputParameters();
            var inTree = ((ASPxFullExpressionPropertyEditor) editor).InputParametersTreeSelector;
            var selector = ((ASPxFullExpressionPropertyEditor) editor).ListOfInputTypes;
            if (selector.SelectedItem == null)
                return;
            var clickHelper = GetItemClickHelper(selector.SelectedItem.ToString(), editor);
            clickHelper.FillItems();
            inTree?.SetItemsSource(clickHelper.GetItems(),
                clickHelper.ParametersSortOrder);
        }
        /// <summary>
        /// The order is Functions, Operators, Constants, then Parameters when the helper has any.
        /// Fields is inserted at index 2 when the target type has members, which gives Functions,
        /// Operators, Fields, Constants and then Parameters.
        /// </summary>
        protected override object[] GetListOfInputTypesObjects() {
            var inputTypes =
                new List<string> {
                    editor.GetResourceString("Functions.Text"),
                    editor.GetResourceString("Operators.Text"),
                    editor.GetResourceString("Constants.Text")
                };
            var selector = ((PropertyEditor)editor).CurrentObject as ExpressionEditorHelper;
            if (selector != null && selector.Parameters != null && selector.Parameters.Any())
                inputTypes.Add(editor.GetResourceString("Parameters.Text"));
            if (ExpressionType == null || !ExpressionType.Members.Any()) {
                return inputTypes.ToArray();
            }
            if (ExpressionType != null)
                inputTypes.Insert(2, editor.GetResourceString("Fields.Text"));
            return inputTypes.ToArray();
        }
        protected override string GetExpressionMemoEditText() {
            return editor.ExpressionMemoEdit.Text;
        }

        /// <summary>
        /// Checks every bracketed path against the target type before parsing the syntax, and shows
        /// the first error found. Empty input falls back to the editor's current expression.
        /// Newlines are turned into spaces before both checks.
        /// </summary>
        bool Validate(string expression) {
            if (string.IsNullOrWhiteSpace(expression))
                expression = GetExpression();
            expression = expression.Replace("\n", " ");
            bool previousPropertyIsList = false;
            if (ExpressionType != null) {
                for (int i = 0; i < expression.Length; i++) {
                    if (expression[i] == '[') {
                        // A bracket that follows a closing bracket is taken as access into the
                        // previous list. After "[Items]" names a collection, the unknown name in
                        // "[Items][X]" is accepted, and it is still looked up against the root
                        // type.
                        var isListAccess = (i > 0 && expression[i - 1] == ']');
                        if(!isListAccess)
                            previousPropertyIsList = false;
                        string property = String.Empty;
                        i++;
                        while (i < expression.Length) {
                            if (expression[i] == ']') break;
                            property += expression[i];
                            ++i;
                        }
                        // Empty or blank brackets such as "[]" are rejected as a bad property
                        // name.
                        if (string.IsNullOrWhiteSpace(property)) {
                            var exception = new UserFriendlyException(string.Format(editor.GetResourceString("PropertyNameError"),
                                property, ExpressionType.FullName));
                            ShowErrorForCustomExpression(exception, expression);
                            return false;     
                        }
                        var properties = property.Trim().Split('.');
                        var propertiesEnum = properties.Where(x => !string.IsNullOrEmpty(x)).ToList();
                        var type = ExpressionType;
                        foreach (var info in from x in propertiesEnum select type.FindMember(x)) {
                            if (info != null) {
                                type = info.IsList ? info.ListElementTypeInfo : info.MemberTypeInfo;
                                previousPropertyIsList = info.IsList;
                            } 
                            else if (!isListAccess || !previousPropertyIsList) {
                                var exception = new UserFriendlyException(string.Format(editor.GetResourceString("PropertyNameError"),
                                property, ExpressionType.FullName));
                                ShowErrorForCustomExpression(exception, expression);
                                return false;
                            }
                        }
                    }
                }
            }
            // The syntax is parsed only after every bracketed name has passed.
            try {
                DevExpress.Data.Filtering.CriteriaOperator.Parse(expression);
            } catch (CriteriaParserException exception) {
                ShowErrorForCustomExpression(exception, expression);
                int position = exception.Line*2;
                for (int i = 0; i < exception.Line; i++) {
                    position += ExpressionMemoEdit.GetLineLength(i);
                }
                ExpressionMemoEdit.SelectionStart = position + Math.Max(exception.Column - 1, 0);
                ExpressionMemoEdit.SelectionLength = 1;
                return false;
            } catch (Exception exception) {
                ShowErrorForCustomExpression(exception, expression);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Passing null validates the editor's current expression.
        /// </summary>
        public virtual bool ValidateExpressionEx(string expression = null) {
            return Validate(expression);
        }
        /// <summary>
        /// Builds two texts from a parser error. The HTML message shows at most 50 encoded
        /// characters on each side of the failing character, which is shown in bold red. The plain
        /// hint keeps the full text and puts a localized marker before the failing character. For
        /// "A +* B" at column 4, the left part is "A +", the failing character is "*" and the right
        /// part is " B". The line number is shown one-based, and other exceptions show only their
        /// message.
        /// </summary>
        void ShowErrorForCustomExpression(Exception exception, string expression) {
            var parserException = exception as CriteriaParserException;
            string errorMessage;
            string hintLocalized;
            if (parserException != null) {
                int textPosition = parserException.Column - 1;
                if (textPosition < 0) textPosition = 0;
                string leftLimiter = expression.Substring(0, textPosition);
                string middle = $"<font color=\"red\"><b>{HttpUtility.HtmlEncode(expression.Substring(textPosition, 1))}</b></font>";
                string rightLimiter = parserException.Column != expression.Length
                    ? expression.Substring(parserException.Column)
                    : string.Empty;
                errorMessage = string.Format(editor.FilterCriteriaInvalidExpressionMessage,
                    parserException.Line + 1, parserException.Column) + "; " +
                               HttpUtility.HtmlEncode(leftLimiter.Length > 50 ? leftLimiter.Substring(leftLimiter.Length - 50) : leftLimiter) +
                               middle + HttpUtility.HtmlEncode(rightLimiter.Length > 50 ? rightLimiter.Substring(0, 50) : rightLimiter);
                middle = $"{{{editor.GetResourceString("failedHere")}}}{expression.Substring(textPosition, 1)}";
                hintLocalized = string.Format(editor.FilterCriteriaInvalidExpressionMessage,
                    parserException.Line + 1, parserException.Column) + "; " + leftLimiter + middle + rightLimiter;
            }
            else {
                errorMessage = string.Format(editor.FilterCriteriaInvalidExpressionExMessage, HttpUtility.HtmlEncode(exception.Message));
                hintLocalized = string.Format(editor.FilterCriteriaInvalidExpressionExMessage, exception.Message);
            }
            ((ASPxFullExpressionPropertyEditor)editor).ShowErrorExtended(errorMessage, hintLocalized);
        }
        /// <summary>
        /// Uses the same formatting as ShowErrorForCustomExpression, but the error position is
        /// taken against the editor's current expression instead of a passed text.
        /// </summary>
        protected override void ShowError(Exception exception) {
            string expression = GetExpression();
            var parserException = exception as CriteriaParserException;
            string errorMessage;           
            string hintLocalized;
            if (parserException != null) {
                int textPosition = parserException.Column - 1;
                if (textPosition < 0) textPosition = 0;
                string leftLimiter = expression.Substring(0, textPosition);
                string middle = $"<font color=\"red\"><b>{HttpUtility.HtmlEncode(expression.Substring(textPosition, 1))}</b></font>";
                string rightLimiter = parserException.Column != expression.Length ? expression.Substring(parserException.Column) : string.Empty;
                errorMessage = string.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1, parserException.Column) +
                               "; " + HttpUtility.HtmlEncode(leftLimiter.Length > 50 ? leftLimiter.Substring(leftLimiter.Length - 50) : leftLimiter) +
                               middle +
                               HttpUtility.HtmlEncode(rightLimiter.Length > 50 ? rightLimiter.Substring(0, 50) : rightLimiter);
                middle = $"{{{editor.GetResourceString("failedHere")}}}{expression.Substring(textPosition, 1)}";
                hintLocalized = string.Format(editor.FilterCriteriaInvalidExpressionMessage, parserException.Line + 1, parserException.Column) +
                               "; " + leftLimiter + middle + rightLimiter;
            }
            else {
                errorMessage = string.Format(editor.FilterCriteriaInvalidExpressionExMessage, HttpUtility.HtmlEncode(exception.Message));
                hintLocalized = string.Format(editor.FilterCriteriaInvalidExpressionExMessage, exception.Message);
            }
            ((ASPxFullExpressionPropertyEditor)editor).ShowErrorExtended(errorMessage, hintLocalized);
        }
    }
}
