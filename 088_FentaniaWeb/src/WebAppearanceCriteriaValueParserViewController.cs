/*
 * On CustomAppearanceRule detail views, rewrites object markers in the first criteria editor's
 * text into '@ObjectType:…@ObjectID:…' literals each time the value is read. While the editor's
 * control exists, a dedicated object space and a parse-criteria session scope on its session stay
 * open. ControlCreated recreates both, and OnViewControlsDestroying detaches the handlers and
 * releases them.
 */
using System;
using System.ComponentModel;
using System.Linq;

using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using Fentania.CustomAppearances;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.ExpressApp.Editors;

namespace Fentania.Web {
    public class WebAppearanceCriteriaValueParserViewController : ViewController {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Held between editor control creation and view controls destruction, and always released
        /// together with the scope.
        /// </summary>
        private IObjectSpace parseCriteriaObjectSpace;
        private IDisposable parseCriteriaScope;

        public WebAppearanceCriteriaValueParserViewController() {
            InitializeComponent();
            RegisterActions(components);
        }
        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            var editor = ((DetailView)View).Items.OfType<ASPxCriteriaPropertyEditor>().FirstOrDefault();
            // Only the first criteria editor on the view is handled.
            if (editor == null) { return; }
            editor.ControlCreated += CriteriaEditorControlCreated;
            editor.ValueRead += CriteriaEditorValueRead;
        }
        void CriteriaEditorValueRead(object sender, EventArgs e) {
            var editor = (ASPxCriteriaPropertyEditor)sender;
            var value = (string)editor.PropertyValue;
            if (string.IsNullOrEmpty(value))
                return;

            // A marker is "##", a segment up to the next "#", then a type call up to the closing
            // "#". For "##x#Ns.Order({5})#", cValue is "Ns.Order({5})", typeExpression "Ns.Order"
            // and parameter "5". With no interface type, the whole marker becomes
            // "'@ObjectType:Ns.Order@ObjectID:5'". A marker without its closing "#" indexes past
            // the end and throws IndexOutOfRangeException.
            while (value.Contains("##")) {
                int startIndex = value.IndexOf("##", StringComparison.Ordinal);
                int i = startIndex + 2;
                while (value[i] != '#') {
                    i++;
                }
                i++;
                string cValue = string.Empty;
                while (value[i] != '#') {
                    cValue += value[i];
                    i++;
                }
                i++;
                int parameterIndex = cValue.IndexOf("(", StringComparison.Ordinal);
                // A type call with no "(", or one starting with "(", ends the loop and leaves this
                // marker and any later ones unchanged.
                if (parameterIndex <= 0)
                    break;
                string typeExpression = cValue.Substring(0, parameterIndex);
                string parameter = cValue.Substring(parameterIndex, cValue.Length - parameterIndex).Trim(new char[] { '(', ')', '{', '}' });

                // First throws InvalidOperationException when no persistent class has that full
                // name.
                XPClassInfo xpClassInfo = ((XpoTypeInfoSource)XafTypesInfo.PersistentEntityStore).XPDictionary.Classes.OfType<XPClassInfo>().First(x => x.FullName == typeExpression);
                // The interface type is used when one is registered for the class; otherwise the
                // class itself is used.
                Type classType = ((XpoTypeInfoSource)XafTypesInfo.PersistentEntityStore).GetInterfaceType(xpClassInfo.ClassType) ?? xpClassInfo.ClassType;
                string replacement = string.Format("'@ObjectType:{0}@ObjectID:{1}'", classType.FullName, parameter);

                string oldString = value.Substring(startIndex, i - startIndex);

                // Replace swaps every identical copy of the marker in one pass.
                value = value.Replace(oldString, replacement);
            }
            editor.PropertyValue = value;
        }
        private void ReleaseParseCriteriaScope() {
            if (parseCriteriaScope != null) { parseCriteriaScope.Dispose(); parseCriteriaScope = null; }
            if (parseCriteriaObjectSpace != null) { parseCriteriaObjectSpace.Dispose(); parseCriteriaObjectSpace = null; }
        }
        void CriteriaEditorControlCreated(object sender, EventArgs e) {
            // Releasing first means a recreated control never leaves the previous scope and object
            // space open.
            ReleaseParseCriteriaScope();
            parseCriteriaObjectSpace = Application.CreateObjectSpace();
            // The object space must be an XPObjectSpace, since the scope is built on its Session.
            parseCriteriaScope = XpoObjectInCriteriaProcessingHelper.CreateParseCriteriaSessionScope(((XPObjectSpace)parseCriteriaObjectSpace).Session);
        }
        protected override void OnViewControlsDestroying() {
            var editor = ((DetailView)View).Items.OfType<ASPxCriteriaPropertyEditor>().FirstOrDefault();
            // Without an editor there is nothing to detach, but the base cleanup still runs.
            if (editor == null) { base.OnViewControlsDestroying(); return; }
            editor.ControlCreated -= CriteriaEditorControlCreated;
            editor.ValueRead -= CriteriaEditorValueRead;
            ReleaseParseCriteriaScope();
            base.OnViewControlsDestroying();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TargetObjectType = typeof(CustomAppearanceRule);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.TypeOfView = typeof(DetailView);
        }
        #endregion
    }
}
