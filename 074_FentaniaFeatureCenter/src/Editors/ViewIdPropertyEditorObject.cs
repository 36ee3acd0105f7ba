/*
 * Defines a persistent object with a Name and a string View property. View carries a
 * DataSourceCriteria attribute whose criterion text is "DetailView".
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Editors {
    [DefaultClassOptions]
    [Hint(Hints.ViewIdPropertyEditorHint, ViewType.Any)]
    public class ViewIdPropertyEditorObject : BaseObject {
        public ViewIdPropertyEditorObject(Session session) : base(session) { }

        /// <summary>
        /// Adds nothing beyond base initialization.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        string _name;
        public string Name {
            get { return _name; }
            set { SetPropertyValue<string>("Name", ref _name, value); }
        }

        string _view;
        /// <summary>
        /// The attribute's argument is the literal criterion string "DetailView", which applies to
        /// the values offered for View.
        /// </summary>
        [DataSourceCriteria("DetailView")]
        public string View
        {
            get { return _view; }
            set { SetPropertyValue<string>("View", ref _view, value); }
        }
    }
}
