/*
 * Shared drawing enums, the custom-paint delegate, and Core contracts for decorated items, for
 * laying out and querying a box's sites, and for listening to site position changes.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Lanvafen.FlowChart
{
	public enum SiteVisibilityMode
	{
		Never,
		Popup,
		Always
	}

	public enum BoxStyle
	{
		Ellipse, Rectangle, RoundRect, Diamond, 
		LeftTriangle, TopTriangle, RightTriangle, BottomTriangle,
		Custom
	}

	public delegate void CustomPaintEventHandler(object sender, CustomPaintEventArgs e);

	public enum DrawStyle
	{
		Normal,
		CustomDecoration,  
		CustomPaint        
	}
}

namespace Lanvafen.FlowChart.Core
{
	using System;
	using System.Drawing;
	using System.Collections;

	/// <summary>
	/// SiteHandleType определяет тип стыковочного участка
	/// </summary>
	public enum SiteHandleType
	{
		Begin,
		End
	}

	public enum AlignKind
	{
		Top, Bottom,Left,Right,Center,Middle
	}

	public enum BoxHandleType
	{
		LeftTop, RightTop, RightBottom, LeftBottom
	}

	public enum HandleShape 
	{    
		Rectangle, Ellipse
	}

	public enum JoinType
	{
		Or, And, Xor
	}

	public enum CurveKind
	{
		Solid,Dash,Dot,DashCircle,DashCross
	}

	/// <summary>
	/// IDecorateable определяет свойства присущие декорируемым элементам
	/// </summary>
	public interface IDecorateable
	{
		/// <summary>
		/// Page is read-only here, and PageChanged is the only change notification the interface
		/// defines.
		/// </summary>
		Page Page{get;}
		event System.EventHandler PageChanged;
	}

	public interface ISiteManager
	{
		/// <summary>
		/// LayoutSties takes both the whole SiteCollection and a separate IList of the sites to
		/// place.
		/// </summary>
		void LayoutSties(SiteCollection list, IList sites);
		IList GetOutputSites(SiteCollection list);
		IList GetInputSites(SiteCollection list);
		Box Box{get;}
	}

	/// <summary>
	/// Listeners are notified through PositionChanged, which receives the Site itself as the
	/// sender.
	/// </summary>
	public interface ISiteListener : Lanvafen.FlowChart.Listeners.IListener
	{
		void PositionChanged(Site sender);
	}
}
