/*
 * Extends the stock date-time property editor in two ways: its control is produced through
 * TemplateResolverHelper, and, when the model asks to skip separators, client scripts are attached
 * so the user types digits while separators are appended automatically. SetupControl reads the
 * server's current culture for the date separator and short date pattern and embeds them in an
 * Init script that defines shared window helpers. A KeyDown script then calls those helpers on
 * each key press and rewrites the input text, keeping each editor's position within the date on
 * its own client control object.
 */
namespace Fentania.Editors.Web {
    using System;
    
    using System.Diagnostics.CodeAnalysis;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.Web.Editors.ASPx;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
	using System.Globalization;
	using Fentania.Editors.Model;

    public class ASPxFentaniaDateTimePropertyEditor : ASPxDateTimePropertyEditor, ISupportTemplate {
        #region ISupportTemplate Members

        /// <summary>
        /// Set once in the constructor; CreateControlCore dereferences it, so assigning null
        /// through the public setter makes control creation throw.
        /// </summary>
        public TemplateResolverHelper Helper { get; set; }

        public ASPxFentaniaDateTimePropertyEditor(System.Type objectType, DevExpress.ExpressApp.Model.IModelMemberViewItem model)
            : base(objectType, model) {
            // base.CreateControlCore as a method group binds to the inherited implementation
            // non-virtually, so when the helper invokes this delegate it gets the inherited
            // control creation instead of re-entering the override below.
            Helper = new TemplateResolverHelper(this, base.CreateControlCore);
        }

        protected override object CreateControlCore() {
            // Control creation is delegated entirely to the helper, which can reach the inherited
            // creation only through the delegate passed in the constructor.
            return Helper.CreatePropertyEditorTemplate();
        }

        /// <summary>
        /// Passes the helper's value through without caching, so each read reflects what the helper
        /// reports at that moment.
        /// </summary>
        public string CurrentTemplatePath {
            get { return Helper.CurrentTemplatePath; }
        }
        #endregion

        /// <summary>
        /// Runs the base setup first and then, for skip-separator date editors only, assigns the
        /// control's client Init and KeyDown handler strings. Besides shared state, the Init script
        /// defines CheckSpecKeys, which returns true for a fixed list of ten key codes and
        /// undefined otherwise, and CheckInput, which cancels the browser default when Shift is
        /// held, when the key's character is whitespace, or when String.fromCharCode does not give
        /// a digit, i.e. any code outside 48 to 57; the ten codes 96 to 105 return before that
        /// digit test.
        /// </summary>
        protected override void SetupControl(WebControl control) {
            // This call must stay first: the assignments below replace whatever Init and KeyDown
            // strings are already present, so running base afterwards would let it overwrite them
            // if it sets those handlers.
            base.SetupControl(control);
            
            // Scripts are attached only when the mask type is DateTime or Default and the model's
            // SkipSeparator flag is true; any other combination keeps the plain base setup.
            // DateTimeViewItem() is evaluated on every SetupControl call.
            if((Model.EditMaskType == EditMaskType.DateTime || Model.EditMaskType == EditMaskType.Default) && 
                                        Model.DateTimeViewItem().SkipSeparator) {
                // The as cast yields null for any control that is not an ASPxDateEdit, and the
                // guard below then leaves that control with base setup only.
                ASPxDateEdit dateEdit = control as ASPxDateEdit;
                // ProcessPeriod, defined by the Init script, finds the first pattern segment equal
                // to DateEdit.currentCheckingPeriod and picks its limit, testing for d, M, then y:
                // 31, 12 or 9999. CheckPeriod takes the text after the last separator; a
                // one-letter segment expects two characters, a longer one its own length. At that
                // count a fitting value gets the separator appended and the pointer moves to the
                // next segment: under M/d/yyyy, 12 becomes 12/ and 05 becomes 5/. A value of 0 or
                // above the limit cancels the key and drops that piece, so 3/45 becomes 3/.
                if(dateEdit == null)
                    return;

                // The Init script builds the shared window.DateEdit state from the current
                // culture's separator and short date pattern. With "/" and "M/d/yyyy", periods
                // becomes ["M","d","yyyy"]. The helpers are placed on window, so every editor on
                // the page shares one DateEdit object and the last one initialised wins.
                dateEdit.ClientSideEvents.Init =
                                String.Format(@"function(s, e) {{ window.DateEdit = {{ }};
                                                                    DateEdit.currentCheckingPeriod = null;
                                                                    DateEdit.separator = '{0}';
                                                                    DateEdit.datePattern = '{1}';
                                                                    DateEdit.periods = DateEdit.datePattern.split(DateEdit.separator);


                                                                    window.CheckSpecKeys = 
                                                                        function CheckSpecKeys(keyPressed) {{ 
	                                                                        switch (keyPressed) {{ 
                                                                                case 8: return true;
                                                                                case 9: return true;
                                                                                case 13: return true;
                                                                                case 17: return true;
                                                                                case 18: return true;
                                                                                case 35: return true;
                                                                                case 36: return true;
                                                                                case 37: return true;
                                                                                case 39: return true;
                                                                                case 46: return true;
                                                                            }}
                                                                        }};


                                                                    window.CheckInput = 
                                                                        function CheckInput(keyPressed, event) {{ 
                                                                            if (event.shiftKey)
                                                                                event.preventDefault ? event.preventDefault() : (event.returnValue = false);

                                                                            if (String.fromCharCode(keyPressed).match(/\s\w*/))
                                                                                event.preventDefault ? event.preventDefault() : (event.returnValue = false);

                                                                            switch (keyPressed) {{
                                                                                case 96: return;
                                                                                case 97: return;
                                                                                case 98: return;
                                                                                case 99: return;
                                                                                case 100: return;
                                                                                case 101: return;
                                                                                case 102: return;
                                                                                case 103: return;
                                                                                case 104: return;
                                                                                case 105: return;
                                                                            }}

                                                                            if (!String.fromCharCode(keyPressed).match(/^\s*\d+\s*$/))
                                                                                event.preventDefault ? event.preventDefault() : (event.returnValue = false);
                                                                        }};


                                                                    window.ProcessPeriod = 
                                                                        function ProcessPeriod(textBoxValue, event) {{
                                                                            for (i = 0; i < DateEdit.periods.length; ++i) {{
                                                                                if(DateEdit.currentCheckingPeriod == DateEdit.periods[i] && DateEdit.periods[i].indexOf('d') != -1)
                                                                                    return CheckPeriod(31, event, i, textBoxValue);

                                                                                if(DateEdit.currentCheckingPeriod == DateEdit.periods[i] && DateEdit.periods[i].indexOf('M') != -1)
                                                                                    return CheckPeriod(12, event, i, textBoxValue);

                                                                                if(DateEdit.currentCheckingPeriod == DateEdit.periods[i] && DateEdit.periods[i].indexOf('y') != -1)
                                                                                    return CheckPeriod(9999, event, i, textBoxValue);
                                                                            }}
                                                                        }}


                                                                    window.CheckPeriod = 
                                                                        function CheckPeriod(periodDuration, event, currentPeriodIndex, textBoxValue) {{
                                                                            var clearPeriod = '';
                                                                            var periodValue = textBoxValue.split(DateEdit.separator)[textBoxValue.split(DateEdit.separator).length - 1];
                                                                            var checkPeriodDuration = DateEdit.currentCheckingPeriod.length < 2 ? 
                                                                                                    DateEdit.currentCheckingPeriod.length + 1 : 
                                                                                                    DateEdit.currentCheckingPeriod.length;

                                                                            if (periodValue.length == checkPeriodDuration) {{
                                                                                if (periodValue > 0 && periodValue < 10 && periodValue.length > 1 && DateEdit.periods[currentPeriodIndex].length == 1) {{
                                                                                    textBoxValue = textBoxValue.slice(0, textBoxValue.length - 2) + textBoxValue.slice(textBoxValue.length - 1, textBoxValue.length);
                                                                                }}
                                                                                else if (periodValue == 0 || periodValue > periodDuration) {{
                                                                                    event.preventDefault ? event.preventDefault() : (event.returnValue = false);

                                                                                    if(currentPeriodIndex == 0)
                                                                                        return clearPeriod;

                                                                                    for (i = 0; i < currentPeriodIndex; ++i)
                                                                                        clearPeriod = clearPeriod + textBoxValue.split(DateEdit.separator)[i] + DateEdit.separator;

                                                                                    return clearPeriod;
                                                                                }}

                                                                                if(i == 2 && periodValue.length == DateEdit.periods[currentPeriodIndex].length) {{
                                                                                    event.preventDefault ? event.preventDefault() : (event.returnValue = false);
                                                                                    return textBoxValue;
                                                                                }}
                                                                                DateEdit.currentCheckingPeriod = DateEdit.periods[currentPeriodIndex + 1];
                                                                                return textBoxValue + DateEdit.separator;
                                                                            }}

                                                                            if (currentPeriodIndex == 2 && DateEdit.periods[currentPeriodIndex].length - textBoxValue.split(DateEdit.separator)[currentPeriodIndex].length == 1) {{
                                                                                if (periodValue + String.fromCharCode(event.keyCode) > periodDuration || periodValue + String.fromCharCode(event.keyCode - 48) > periodDuration) {{
                                                                                    for (i = 0; i < currentPeriodIndex; ++i)
                                                                                        clearPeriod = clearPeriod + textBoxValue.split(DateEdit.separator)[i] + DateEdit.separator;

                                                                                    event.preventDefault ? event.preventDefault() : (event.returnValue = false);
                                                                                    return clearPeriod;
                                                                                }}
                                                                            }}

                                                                            return textBoxValue;
                                                                        }}
                                                                  }}", CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator,
                                                                       CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);


                // On each key press the editor's own position, kept in sender.skipSeparatorPeriod,
                // is copied into the shared DateEdit state and saved back at the end, so several
                // editors on a page keep separate positions. Code 123 returns at once; 8 and 46
                // first clear the date with SetDate(null). Codes listed in CheckSpecKeys, 8 and 46
                // included, skip all further processing. Otherwise CheckInput may cancel the key,
                // but ProcessPeriod still runs on the current text, which in a keydown handler
                // does not yet hold the pressed character; an empty box restarts at the first
                // segment.
                dateEdit.ClientSideEvents.KeyDown = String.Format(@"function(sender, e) {{  var keyPressed = e.htmlEvent.keyCode;
                                                                                            var textBox = sender.inputElement;
                                                                                            DateEdit.currentCheckingPeriod = sender.skipSeparatorPeriod || null;

                                                                                            if (keyPressed == '123')
                                                                                                return;

                                                                                            if (keyPressed == '8' || keyPressed == '46')
                                                                                                sender.SetDate(null);
                                                                                            
                                                                                            if (CheckSpecKeys(keyPressed))
                                                                                                return;

                                                                                            CheckInput(keyPressed, e.htmlEvent);

                                                                                            if (DateEdit.currentCheckingPeriod == null || textBox.value.length == 0)
                                                                                                DateEdit.currentCheckingPeriod = DateEdit.periods[0];

                                                                                            textBox.value = ProcessPeriod(textBox.value, e.htmlEvent);
                                                                                            sender.skipSeparatorPeriod = DateEdit.currentCheckingPeriod;
                                                                                        }}");
            }
        }
    }
}
