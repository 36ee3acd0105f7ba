/*
 * Start block shape: a solid black circle with a fixed 20x20 size that accepts no incoming
 * connections.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;
using Lanvafen.FlowChart.Utils;

namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	/// Блок начала работы.
	/// </summary>
	public class BeginBlock : BlockType
	{
		#region Constants
		private static readonly Size minimalSize = new Size(20, 20);
		#endregion

		public BeginBlock(Block parent):base(parent, BlockKind.Begin)
		{
		}

		#region rendering

		#region функции рисования

		public override void Draw(Graphics g, Rectangle r)
		{
			g.FillEllipse(Brushes.Black, r);
		}

		#endregion		

		#endregion

		#region Size

		public override Size Size
		{
			get{return minimalSize;}
			// Resize requests are ignored, so the start block always reports 20x20.
			set{}
		}

		public override Size MinSize
		{
			get{return minimalSize;}
		}
		#endregion

		#region Lines
		/// <summary>
		/// Returns an empty array whatever list holds, so a line has no input site to end on.
		/// </summary>
		public override IList GetInputSites( Lanvafen.FlowChart.Core.SiteCollection list )
		{
			return new Site[0];
		}
		#endregion		
	}
}
