/*
 * Declares a persistent, navigable domain object for a card-style list: title and director strings
 * plus a cover image, all held in keyed property storage.
 */
using System.Drawing;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Editors {
    [DomainComponent]
    [DefaultClassOptions]
    public class CardListEditorObject : DevExpress.Persistent.BaseImpl.BaseObject {
        public CardListEditorObject(Session session)
            : base(session) {
        }
        public string Title {
            get { return GetPropertyValue<string>("Title"); }
            set { SetPropertyValue("Title", value); }
        }
        public string Director {
            get { return GetPropertyValue<string>("Director"); }
            set { SetPropertyValue("Director", value); }
        }
        /// <summary>
        /// ImageValueConverter converts the Image to and from a storable value, and the unlimited
        /// size lets the column hold an image of any length.
        /// </summary>
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        [Size(SizeAttribute.Unlimited)]
        public Image Cover {
            get { return GetPropertyValue<Image>("Cover"); }
            set { SetPropertyValue("Cover", value); }
        }
    }
}
