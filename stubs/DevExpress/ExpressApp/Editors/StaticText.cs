// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Editors {
    public class StaticText : ViewItem {
        public StaticText(Type objectType, IModelStaticText model) : base(objectType, model.Id) {
            Model = model;
        }
        public IModelStaticText Model { get; private set; }
        public string Text {
            get { return Model.Text; }
            set { Model.Text = value; }
        }
    }
}
