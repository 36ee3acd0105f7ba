/*
 * Abstract XPO base for classifier entries that adds name, short name, code and description to the
 * persistent base object. Code is kept in a backing field and must be set before saving. It also
 * has a unique index, so the database rejects a second entry with the same code when it is saved.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

namespace Fentania.BC.Xpo
{
	[NonPersistent]
	[DeferredDeletion(false)]
	public abstract class ClassifierItemBase : PersistentFentaniaBaseObject, IClassifierItem
	{
		protected ClassifierItemBase(Session session) : base(session)
		{
		}

		[ModelDefault("RowCount", "0")]
		[Size(300)]
		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue<string>("Name", value); }
		}

		[Size(100)]
		[ModelDefault("RowCount", "0")]
		public string ShortName
		{
			get { return GetPropertyValue<string>("ShortName"); }
			set { SetPropertyValue<string>("ShortName", value); }
		}

		private string code;

		[Indexed(Unique = true)]
		[RuleRequiredField("Задайте значение для поля Code", DefaultContexts.Save)]
		public string Code
		{
			get { return code; }
			set { SetPropertyValue<string>("Code", ref code, value); }
		}

		/// <summary>
		/// Unlimited size maps Description to the database's unbounded text type instead of a
		/// fixed-length column.
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		public string Description
		{
			get { return GetPropertyValue<string>("Description"); }
			set { SetPropertyValue<string>("Description", value); }
		}
	}
}
