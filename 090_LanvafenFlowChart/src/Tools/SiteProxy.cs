using System.Drawing;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Tools
{
	/// <summary>
	/// Невидимый сайт, за которым следует конец создаваемой линии.
	/// </summary>
	internal class SiteProxy : Site
	{
		/// <summary>
		/// Zero size, and an empty Paint, keep the proxy invisible.
		/// </summary>
		public SiteProxy(Page page):base(page, null)
		{
			Size = new Size( 0, 0 );
			this.Page = page;
		}

		public override bool Enable
		{
			// The proxy counts as enabled only while no line is attached to it.
			get{return LinesCount == 0;}
		}

		protected override void Paint(Graphics g)
		{
		}
	}
}
