/*
 * A persistent warehouse classifier, shown in the navigation under the Classifiers group by
 * DefaultClassOptions and the GroupName attribute. It holds a name, availability flag, expiration
 * date, price, category, weight, an Equipment number and a picture, all as plain auto-properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using Fentania.BC;


namespace Fentania.Northwind.Classifiers
{
    [DefaultClassOptions]
    [CustomAttribute("GroupName", "Classifiers")]
    public class Warehouse : BaseObject
    {
        public Warehouse(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Hidden from views by Browsable(false), but still persisted with the object.
        /// </summary>
        [Browsable(false)]
        public string WarehouseId { get; set; }

        public string Name { get; set; }

        public bool Availability { get; set; }

        public DateTime ExpirationDate { get; set; }

        public decimal Price { get; set; }

        public Categories Category { get; set; }

        public float Weight { get; set; }

        /// <summary>
        /// The picture is stored through ImageValueConverter in a column with no size limit, set by
        /// Size(-1). It is edited in a popup picture editor, drawn 40 pixels high in list views.
        /// </summary>
        [ImageEditor(ListViewImageEditorMode = ImageEditorMode.PopupPictureEdit, ListViewImageEditorCustomHeight = 40, DetailViewImageEditorMode = ImageEditorMode.PopupPictureEdit)]
        [Size(-1)]
        [VisibleInListView(true)]
        [ValueConverter(typeof(ImageValueConverter))]
        public Image Image { get; set; }

        public int Equipment { get; set; }
    }
}
