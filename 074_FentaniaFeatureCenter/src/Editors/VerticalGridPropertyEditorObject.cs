/*
 * Defines a persistent XPO object whose properties cover several value kinds: unsigned and signed
 * integers, text, an enum, an image, a date and references to objects of the same class. The
 * Category attribute sorts them into "Main" and "Additional", so a property-grid style editor
 * shows two groups. Each writable property stores its value through SetPropertyValue, so XPO
 * tracks the change and raises the notification the view listens to.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;

using DevExpress.Persistent.BaseImpl;
using System.ComponentModel;

namespace Fentania.FeatureCenter.Editors
{
    [Hint(Hints.VerticalGridPropertyEditorHint)]
    [DefaultClassOptions]
    public class VerticalGridPropertyEditorObject : BaseObject
    {
        public VerticalGridPropertyEditorObject(Session session) : base(session) { }

        /// <summary>
        /// Unsigned, so the editor cannot hold a negative number; a new object starts at 0.
        /// </summary>
        private uint _number;

        [Category("Main")]
        public uint Number
        {
            get { return _number; }
            set { SetPropertyValue("Number", ref _number, value); }
        }

        private string _name;

        [Category("Main")]
        public string Name
        {
            get { return _name; }
            set { SetPropertyValue("Name", ref _name, value); }
        }

        private int _count;

        [Category("Main")]
        public int Count
        {
            get { return _count; }
            set { SetPropertyValue("Count", ref _count, value); }
        }

        private Gender _gender;

        [Category("Main")]
        public Gender Gender
        {
            get { return _gender; }
            set { SetPropertyValue("Gender", ref _gender, value); }
        }

        private Image _image;

        [Category("Main")]
        public Image Image
        {
            get { return _image; }
            set { SetPropertyValue("Image", ref _image, value); }
        }

        private DateTime _date;

        [Category("Main")]
        public DateTime Date
        {
            get { return _date; }
            set { SetPropertyValue("Date", ref _date, value); }
        }

        /// <summary>
        /// Read-only and returns the instance itself, so it has no backing field and nothing extra
        /// is stored; it gives the Additional group a reference-typed value next to AnotherObject.
        /// </summary>
        [Category("Additional")]
        public VerticalGridPropertyEditorObject ThisObject
        {
            get { return this; }
        }

        /// <summary>
        /// Reference to another row of the same class; it may be null, and nothing stops it from
        /// pointing at this same object.
        /// </summary>
        private VerticalGridPropertyEditorObject _anotherObject;

        [Category("Additional")]
        public VerticalGridPropertyEditorObject AnotherObject
        {
            get { return _anotherObject; }
            set { SetPropertyValue("AnotherObject", ref _anotherObject, value); }
        }        
    }
}
