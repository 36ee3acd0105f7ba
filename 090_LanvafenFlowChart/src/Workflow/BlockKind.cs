/*
 * Workflow block kinds; implicit values run 0 to 7 in declared order.
 */
using System.Drawing.Drawing2D;
using Lanvafen.FlowChart;
using Lanvafen.FlowChart.Core;


namespace Lanvafen.FlowChart.Workflow
{
	public enum BlockKind
	{
		Begin,
		End,
		VertRoute,
		HorizRoute,
		Manual,
		Implementation,
		SubProc,
		Block
	}
}
