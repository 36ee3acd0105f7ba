/*
 * Declares the contact fields (address, phone, contact person, fax) shared by business partners;
 * Customer and Supplier extend it, and NonPersistentDc marks this component itself as
 * non-persistent.
 */
using System;

using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [NonPersistentDc]
    [DefaultClassOptions]
    [DeferredDeletion(false)]
    [ImageName("Partner")]
    public interface Partner : Fentania.BC.DC.ClassifierItem {
        #region Properties
        [VisibleInListView(false)]
        [Size(60)]
        string Address { get; set; }
        [VisibleInListView(false)]
        [Size(15)]
        string City { get; set; }
        [Size(30)]
        string ContactName { get; set; }
        [Size(30)]
        string ContactTitle { get; set; }
        [Size(15)]
        string Country { get; set; }
        [Size(24), VisibleInListView(false)]
        string Fax { get; set; }
        [Size(24)]
        string Phone { get; set; }
        [Size(10)]
        [VisibleInListView(false)]
        string PostalCode { get; set; }
        [Size(15)]
        [VisibleInListView(false)]
        string Region { get; set; }

        /// <summary>
        /// Read-only image shown under a custom caption, and the PictureEdit mode makes list views
        /// draw it as a picture instead of text.
        /// </summary>
        [Custom("Caption", "Тип")]
        [Custom("ListViewImageEditorMode", "PictureEdit")]
        System.Drawing.Image TypeImage {
            get;
        }

        /// <summary>
        /// Read-only type of the instance, kept out of list views.
        /// </summary>
        [VisibleInListView(false)]
        Type ThisType {
            get;
        }
        #endregion

    }

}
