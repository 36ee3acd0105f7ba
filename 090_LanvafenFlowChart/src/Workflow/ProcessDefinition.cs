/*
 * Enums for diagram mode, activity types and flow type, each numbered from zero.
 */
using System.ComponentModel;
using Lanvafen.FlowChart.Core;


namespace Lanvafen.FlowChart.Workflow
{
	public enum DiagramMode
	{
		Preview,
		Editor
	}


	/// <summary>
	/// Unlike BlockKind, this has a single Route value plus Cycle.
	/// </summary>
	public enum ActivityTypes
	{
		Route,    		
		Manual,
		SubProc,
		Block,
		Cycle,
		Implementation,
		Start,
		Finish
	}

	public enum FlowType
	{
		AND,
		XOR
	}
}
