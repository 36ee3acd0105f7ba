/*
 * Tool that places a workflow block of one fixed kind. BoxTool's mouse-up handler calls the
 * overridden CreateBox, which builds a block of this kind and adds it to the page. Failures raised
 * as ApplicationException are turned into a message box.
 */
using System;
using Lanvafen.FlowChart.Tools;
using Lanvafen.FlowChart.Workflow;
using System.Windows.Forms;

namespace Lanvafen.FlowChart.Tools
{
	/// <summary>
	/// Инструмент создания операций.
	/// </summary>
	public class DrawBlockTool : BoxTool
	{
		private BlockKind blockKind;

		public DrawBlockTool(Page page, BlockKind kind):base(page)
		{
			blockKind = kind;
		}

		public override bool Equals(object obj)
		{
			DrawBlockTool tmp = obj as DrawBlockTool;

			// base.Equals is reference equality here, so the result is true only for the same
			// instance; the as-cast makes any other type give false before tmp.blockKind is read.
			return base.Equals(tmp) && tmp.blockKind == blockKind;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() + blockKind.GetHashCode();
		}

		public static bool operator == (DrawBlockTool obj1, DrawBlockTool obj2)
		{
			// Casting to object compares references without calling this operator recursively; two
			// nulls are equal.
			if((object)obj1 == null)
			{
				return (object)obj2 == null;
			}
			return obj1.Equals(obj2);
		}

		public static bool operator != (DrawBlockTool obj1, DrawBlockTool obj2)
		{
			return !(obj1 == obj2);
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			// Защитимся от ошибок при создании операции.
			try
			{
				base.OnMouseUp(e);
			}
			catch(ApplicationException)
			{				
				MessageBox.Show("Не удалось создать операцию.");
			}
		}
		/// <summary>
		/// Block.Create adds the block to the page of Page.Owner before the base handler sets its
		/// location.
		/// </summary>
		protected override Box CreateBox()
		{
			return Block.Create(Page.Owner, blockKind);
		}

		public BlockKind Kind
		{
			get{return blockKind;}
		}
	}
}
