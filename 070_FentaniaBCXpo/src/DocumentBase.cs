/*
 * Abstract persistent document base that holds a number, tags, several dates and comments. Its
 * default display property is Number, and it implements the create-date contract.
 */
using System;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.BC.Xpo
{
	[NonPersistent]
	[System.ComponentModel.DefaultProperty("Number")]
	[ImageName("BO_Document")]
	public abstract class DocumentBase : DevExpress.Persistent.BaseImpl.BaseObject, ICreateDateSupport
	{
		protected DocumentBase(DevExpress.Xpo.Session session) : base(session) { }
		
		private string number;
		[Persistent]
		[Size(100)]
		public string Number
		{
			get { return number; }
			set { SetPropertyValue<string>("Number", ref number, value); }
		}

		/// <summary>
		/// Tags keeps its value in XPO's own property store instead of a backing field; both forms
		/// are persisted the same way.
		/// </summary>
		[Size(100)]
		[Persistent]
		public string Tags
		{
			get { return GetPropertyValue<string>("Tags"); }
			set { SetPropertyValue<string>("Tags", value); }
		}

		private DateTime created;

		[Persistent]
		public DateTime Created
		{
			get { return created; }
			set { SetPropertyValue("Created", ref created, value); }
		}

		private DateTime docDate;

		[Persistent]
		public DateTime DocDate
		{
			get { return docDate; }
			set { SetPropertyValue("DocDate", ref docDate, value); }
		}

		private string comments;

		[Persistent]
		[Size(200)]
		public string Comments
		{
			get { return comments; }
			set { SetPropertyValue("Comments", ref comments, value); }
		}

		private DateTime creationDate;

		/// <summary>
		/// CreationDate has no Persistent attribute, but as a public read-write property of an XPO
		/// class it is still stored by default.
		/// </summary>
		public DateTime CreationDate
		{
			get { return creationDate; }
			set { SetPropertyValue("CreationDate", ref creationDate, value); }
		}

	}
}
