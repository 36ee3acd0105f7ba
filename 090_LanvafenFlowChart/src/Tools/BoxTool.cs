using System.Drawing;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Tools
{
	/// <summary>
	/// Инструмент создания блока.
	/// </summary>
	public class BoxTool : DiagramTool
	{
		public BoxTool(Page page):base(page)
		{
		}

		/// <summary>
		/// Создание блока в точке отпускания кнопки мыши.
		/// </summary>
		/// <param name="e"></param>
		public override void OnMouseUp(MouseEventArgs e)
		{
			Box block = CreateBox();

			if(null!=block)
			{
				// The block is placed at the point where the button was released, not where it was
				// pressed.
				block.Location = new Point( e.X, e.Y );										
				this.Page.Selection.SetObject( block );
				// After one block is placed, the page goes back to the select tool, so each
				// placement needs the tool to be chosen again.
				this.Page.ActiveTool = this.Page.ToolBox.Select;
			}
		}

		/// <summary>
		/// Обработка перемещения курсора над страницой.
		/// Курсор мышки принимает вид "прицел".
		/// </summary>
		/// <param name="e"></param>
		public override void OnMouseMove(MouseEventArgs e)
		{
			this.Page.Cursor = Cursors.Cross;
		}


		public override void OnMouseDown(MouseEventArgs e)
		{
		}
		/// <summary>
		/// Returning null means nothing is placed and the active tool stays as it is.
		/// </summary>
		protected virtual Box CreateBox()
		{
			return new Box( new Rectangle( 10, 10, 50, 100 ) );
		}
	}
}
