/*
 * Contract for tagged items: text, location, settable offset and visibility.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lanvafen.FlowChart.Core
{
	public interface ITagSource
	{
		string GetText();
		Point GetLocation();
		Point Offset {get;set;}
		bool Visible();
	}

}
