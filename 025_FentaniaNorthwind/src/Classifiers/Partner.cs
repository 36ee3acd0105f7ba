/*
 * Partner is the shared base for Customer and Supplier and holds address and contact fields with
 * fixed column sizes. TypeImage looks up the image for the object's runtime class in the
 * application model, so each subclass shows its own type icon. ThisType exposes that runtime
 * class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Northwind.Classifiers
{
    [ImageName("Partner")]
    [Description("Справочник 'Партнеры'")]
    [DefaultClassOptions]
    [DevExpress.Xpo.Custom("GroupName", "Classifiers")]
    public class Partner : Fentania.BC.Xpo.ClassifierItemBase
    {
        public Partner(DevExpress.Xpo.Session session)
            : base(session)
        {

        }

        /// <summary>
        /// Size attributes cap the database column lengths: 60 for Address, 30 for the contact
        /// fields, 24 for Phone and Fax, and 15 or 10 for the rest.
        /// </summary>
        [Size(60)]
        public string Address
        {
            get
            {
                return GetPropertyValue<string>("Address");
            }
            set
            {
                SetPropertyValue<string>("Address", value);
            }
        }

        [Size(15)]
        public string City
        {
            get
            {
                return GetPropertyValue<string>("City");
            }
            set
            {
                SetPropertyValue<string>("City", value);
            }
        }

        [Size(30)]
        public string ContactName
        {
            get
            {
                return GetPropertyValue<string>("ContactName");
            }
            set
            {
                SetPropertyValue<string>("ContactName", value);
            }
        }

        [Size(30)]
        public string ContactTitle
        {
            get
            {
                return GetPropertyValue<string>("ContactTitle");
            }
            set
            {
                SetPropertyValue<string>("ContactTitle", value);
            }
        }

        [Size(15)]
        public string Country
        {
            get
            {
                return GetPropertyValue<string>("Country");
            }
            set
            {
                SetPropertyValue<string>("Country", value);
            }
        }

        [Size(24)]
        public string Fax
        {
            get
            {
                return GetPropertyValue<string>("Fax");
            }
            set
            {
                SetPropertyValue<string>("Fax", value);
            }
        }

        [Size(24)]
        public string Phone
        {
            get
            {
                return GetPropertyValue<string>("Phone");
            }
            set
            {
                SetPropertyValue<string>("Phone", value);
            }
        }

        [Size(10)]
        public string PostalCode
        {
            get
            {
                return GetPropertyValue<string>("PostalCode");
            }
            set
            {
                SetPropertyValue<string>("PostalCode", value);
            }
        }

        [Size(15)]
        public string Region
        {
            get
            {
                return GetPropertyValue<string>("Region");
            }
            set
            {
                SetPropertyValue<string>("Region", value);
            }
        }

        /// <summary>
        /// Read-only and computed on every read. It resolves GetType(), not Partner, in the BO
        /// model, so a Supplier gets the Supplier image. The caption and the list image editor mode
        /// come from the Custom attributes.
        /// </summary>
        [Custom("Caption", "Тип")]
        [Custom("ListViewImageEditorMode", "PictureEdit")]
        public Image TypeImage
        {
            get
            {
                // When no application model is loaded, or the class has no model entry, the
                // property returns null instead of an image.
                if (CaptionHelper.ApplicationModel != null)
                {
                    var typeInfo = CaptionHelper.ApplicationModel.BOModel.GetClass(GetType());
                    if (typeInfo != null)
                    {
                        return ImageLoader.Instance.GetImageInfo(typeInfo.ImageName).Image;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Returns the concrete class, for example Customer rather than Partner for a customer.
        /// </summary>
        public Type ThisType
        {
            get { return GetType(); }
        }
    }
}
