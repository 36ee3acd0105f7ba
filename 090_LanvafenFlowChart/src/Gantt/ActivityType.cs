using System;
using System.Drawing.Drawing2D;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Gantt
{
	/// <summary>
	/// Type of activity: start, work, check point and stop.
	/// </summary>
	public enum ActivityType
	{
		/// <summary>
		/// Complex sits between Work and CheckPoint, so its numeric value is 2.
		/// </summary>
		Start,
		Work,
		Complex,
		CheckPoint,
		Finish
	}
}
