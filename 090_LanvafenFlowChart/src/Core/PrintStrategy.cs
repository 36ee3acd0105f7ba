/*
 * Internal printing contract: page count for given bounds, and drawing one page by index.
 */
using System.Drawing;

namespace Lanvafen.FlowChart.Core
{
	internal interface PrintStrategy
	{
		int GetPagesCount(Graphics g, Rectangle pageBounds);
		void DrawPage(Graphics g, Rectangle clipRect, int pageIndex);
	}
}
