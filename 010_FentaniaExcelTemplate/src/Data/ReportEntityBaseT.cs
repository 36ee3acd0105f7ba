/*
 * Generic subclass of ReportEntityBase that passes an optional name to the base.
 */
namespace Fentania.Excel.Template.Data
{
	public class ReportEntityBaseT<TEntity> : ReportEntityBase
		where TEntity : ReportEntityBase
	{
		public ReportEntityBaseT(){}

		public ReportEntityBaseT(string name)
			: base(name){}
	}
}
