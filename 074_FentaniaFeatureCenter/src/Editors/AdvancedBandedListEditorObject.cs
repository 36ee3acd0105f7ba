/*
 * Persistent demo object for a banded list editor. Its six string properties carry a "Band" custom
 * attribute that pairs them into Band_1, Band_2 and Band_3. An editor reading that attribute can
 * then place Name1 with Name2, Name3 with Name4 and Name5 with Name6 under shared headers.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;

namespace Fentania.FeatureCenter.Editors {
    [Hint(Hints.AdvancedBandedListEditorObjectHint, ViewType.ListView)]
    public class AdvancedBandedListEditorObject : BaseObject, IAdvBanded {
        public AdvancedBandedListEditorObject(Session session) : base(session) {}

        private string _name1;
        /// <summary>
        /// The attribute value is the band key, and properties sharing a value, such as Name1 and
        /// Name2, fall in the same band. Moving a column to another band means changing only this
        /// string.
        /// </summary>
        [CustomAttribute("Band", "Band_1")]
        public string Name1 {
            get { return _name1;}
            set { SetPropertyValue("Name1", ref _name1, value); }
        }
        private string _name2;
        [CustomAttribute("Band", "Band_1")]
        public string Name2 {
            get { return _name2; }
            set { SetPropertyValue("Name2", ref _name2, value); }
        }
        private string _name3;
        [CustomAttribute("Band", "Band_2")]
        public string Name3 {
            get { return _name3; }
            set { SetPropertyValue("Name3", ref _name3, value); }
        }
        private string _name4;
        [CustomAttribute("Band", "Band_2")]
        public string Name4 {
            get { return _name4; }
            set { SetPropertyValue("Name4", ref _name4, value); }
        }
        private string _name5;
        [CustomAttribute("Band", "Band_3")]
        public string Name5 {
            get { return _name5; }
            set { SetPropertyValue("Name5", ref _name5, value); }
        }
        private string _name6;
        [CustomAttribute("Band", "Band_3")]
        public string Name6 {
            get { return _name6; }
            set { SetPropertyValue("Name6", ref _name6, value); }
        }
    }
}
