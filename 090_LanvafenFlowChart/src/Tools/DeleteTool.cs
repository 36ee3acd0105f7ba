/*
 * Tool that, when pressed, looks up the chart item under the pointer and, if one is found,
 * switches the page back to the selection tool; moving over the page shows a hand cursor.
 */
using System.Windows.Forms;
using Lanvafen.FlowChart.Tools;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Tools
{
	public class DeleteTool : DiagramTool
	{
		public DeleteTool(Page page):base(page)
		{
		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			Page.Cursor = Cursors.Hand;
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
			ChartItem activeItem = this.Page.FindItem( new System.Drawing.Point( e.X, e.Y ), true );

			if ( null != activeItem )
			{
				this.Page.ActiveTool = this.Page.ToolBox.Select;
			}
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
		}
	}
}
