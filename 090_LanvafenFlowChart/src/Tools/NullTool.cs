/*
 * Tool whose three mouse handlers are empty, leaving the page, the selection and the cursor
 * untouched.
 */
using System.Windows.Forms;
using Lanvafen.FlowChart.Tools;

namespace Lanvafen.FlowChart.Tools
{
	public class NullTool : DiagramTool
	{
		public NullTool(Page page):base(page)
		{
		}
		
		public override void OnMouseMove(MouseEventArgs e)
		{
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
		}
	}
}
