/*
 * Wires an expression property editor to a fixed parameter set when a detail view of
 * ExpressionObject is shown. OnViewChanged finds the item with Id "Expression" and subscribes two
 * handlers: one supplies the parameter names, the other their values, including the first
 * DynamicParametersObject from the object space. When the frame is about to change views, the same
 * lookup runs and both handlers are detached, so they are not left attached to the outgoing view's
 * editor.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using Fentania.Editors.Expression;
using Fentania.FeatureCenter.DynamicProperties;
using Fentania.FeatureCenter.Editors;

namespace Fentania.FeatureCenter {
    public partial class ExpressionEditorParametersViewController : ViewController<DetailView> {
        public ExpressionEditorParametersViewController() {
            this.InitializeComponent();
            this.RegisterActions(this.components);
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            if (this.View == null || this.View.ObjectTypeInfo.Type != typeof(ExpressionObject)) {
                return;
            }
            // The item found must implement IExpressionPropertyEditor or the cast throws; when no
            // such item exists the result is null and the method returns.
            var propertyEditor = (IExpressionPropertyEditor)this.View.Items.FirstOrDefault(x => x.Id == "Expression");
            if (propertyEditor == null) {
                return;
            }
            propertyEditor.CollectParameters += this.propertyEditor_CollectParameters;
            propertyEditor.CollectParametersValues += this.PropertyEditorCollectParametersValues;
        }

        private void PropertyEditorCollectParametersValues(object sender, CollectParametersValuesEventArgs e) {
            e.ParametersDictionary["IntValue"] = 100;
            e.ParametersDictionary["FloatValue"] = 1.2f;
            e.ParametersDictionary["StringValue"] = "str";
            // First() throws if the object space holds no DynamicParametersObject.
            e.ParametersDictionary["ObjectValue"] = this.ObjectSpace.GetObjects<DynamicParametersObject>().ToList().First();
        }

        private void propertyEditor_CollectParameters(object sender, CollectParametersEventArgs e) {
            e.ParametersDictionary.Add("IntValue", "IntValue");
            e.ParametersDictionary.Add("FloatValue", "FloatValue");
            e.ParametersDictionary.Add("StringValue", "StringValue");
            e.ParametersDictionary.Add("ObjectValue", "ObjectValue");
        }

        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // Subscribing when the frame is assigned lets FrameViewChanging detach the handlers
            // before the current view is replaced.
            this.Frame.ViewChanging += this.FrameViewChanging;
        }

        private void FrameViewChanging(object sender, ViewChangingEventArgs e) {
            if (this.View == null || this.View.ObjectTypeInfo.Type != typeof(ExpressionObject)) {
                return;
            }
            var propertyEditor = (IExpressionPropertyEditor)this.View.Items.FirstOrDefault(x => x.Id == "Expression");
            if (propertyEditor == null) {
                return;
            }
            propertyEditor.CollectParameters -= this.propertyEditor_CollectParameters;
            propertyEditor.CollectParametersValues -= this.PropertyEditorCollectParametersValues;
        }
    }
}
