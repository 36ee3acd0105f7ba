/*
 * Abstract base for the shape of a Block. Each subclass supplies its own drawing and size rules,
 * while this class keeps the owning block and its kind, resolves the caption text and provides
 * helpers that lay out and shorten text. CreateType maps a BlockKind to the matching subclass. The
 * drawing helpers take fonts, pen and performer text from the parent block, so a type draws with
 * whatever its parent holds at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;
using Lanvafen.FlowChart.Utils;

namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	/// Тип графического блока.
	/// </summary>
	public abstract class BlockType : BoxType
	{
		#region Members
		private BlockKind		m_Kind;
		private Block			m_Parent;
		ActionCollection		m_Actions;
		#endregion

		public BlockType(Block parent, BlockKind kind):base(parent,BoxStyle.Custom)
		{
			if(parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			m_Parent	= parent;
			m_Kind		= kind;
			// Size is virtual, so this assignment runs the subclass override before the subclass
			// constructor body has run.
			this.Size	= MinSize;			

			m_Actions = new ActionCollection();

			ReadTypeSpecificData();
		}

		public BlockKind Kind{get{return m_Kind;}}
        
		/// <summary>
		/// Any kind not listed throws ArgumentException.
		/// </summary>
		public static BlockType CreateType(Block parent, BlockKind kind)
		{
			switch(kind)
			{
				case BlockKind.Begin:
					return new BeginBlock(parent);
				case BlockKind.End:
					return new EndBlock(parent);
				case BlockKind.VertRoute:
					return RouteBlock.CreateVert(parent);
				case BlockKind.HorizRoute:
					return RouteBlock.CreateHoriz(parent);
				case BlockKind.Manual:
					return new ManualBlock(parent);
				case BlockKind.Implementation:
					return new ImplBlock(parent);
				case BlockKind.SubProc:
					return new SubProcBlock(parent);
                case BlockKind.Block:
                    return new BlocksBlock(parent);

				default:
					throw new ArgumentException("Тип блока не определен!");
			}
		}

		public virtual string Name
		{
			get
			{
                // The caption is the block's own name when it is non-empty, otherwise the
                // subclass's SubstituteData; if both are empty the caption is an empty string.
                if (m_Parent != null && m_Parent.Name.Length > 0)
                    return m_Parent.Name;
                return SubstituteData;
			}
		}

		public string Performer
		{
			get
			{
				return m_Parent.Performer;
			}
		}
		public string XPDLId
		{
			get
			{
				return "";
			}
		}
		public Block Parent
		{
			get{return m_Parent;}
		}

		public ActionCollection Actions
		{
			get{return m_Actions;}
		}

		public virtual string SubstituteData
		{
			get{return string.Empty;}
		}

		#region rendering

		protected void DrawPerformer( Graphics g, Rectangle r)
		{
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			// роль
			string dispStr = Geometry.CreateDisplayText(Performer , g, Parent.PerformerFont , r.Size );
			g.DrawString(dispStr, Parent.PerformerFont , Brushes.Black, r , sf );
			sf.Dispose();

			// рамка
			g.DrawRectangle( Parent.Pen , r );
		}

		protected Rectangle GetPerformerRect( Graphics g, Rectangle r )
		{
            // The strip height comes from XPDLFont. For example, r = (0,0,100,60) with a height of
            // 14 gives the strip (0,46,100,14) along the bottom edge.
            int h = (int)Geometry.SymbolHeight( g , Parent.XPDLFont );
			return new Rectangle( r.Left, r.Bottom - h , r.Width , h );
		}

		/// <summary>
		/// Returns the text unchanged when its single-line size fits sz. Otherwise it drops
		/// characters from the end and appends "..." until the text, wrapped at sz.Width, is no
		/// taller than sz.Height. If no character is left, it returns an empty string instead of a
		/// bare ellipsis.
		/// </summary>
		protected static string DisplayStr( string text, Graphics g, Font f, Size sz )
		{
			SizeF szStr = g.MeasureString(text, f);
			Size strSize = szStr.ToSize();
			if( strSize.Height <= sz.Height && strSize.Width <= sz.Width )
			{
				return text;
			}
			else
			{
				int i = text.Length;
				float h = sz.Height;
				System.Text.StringBuilder sb = new System.Text.StringBuilder( text );

				string res = text + "...";
				// The first check already measures the full text plus "...", so text that
				// overflows never comes back without the ellipsis.
				while(i > 0 && g.MeasureString(res, f, sz.Width ).Height > h)
				{
					i--;
					res = sb.ToString(0, i) + "...";
				}
				if( i != 0 )
				{
					return res;
				}
				else
				{
					return string.Empty;
				}
			}
		}
	
		/// <summary>
		/// The height passed on is the text's own unwrapped height, normally one line, so the
		/// result is trimmed to fit that height at the given width; the out parameter reports that
		/// height to the caller.
		/// </summary>
		protected static string DisplayStr( string text, Graphics g, Font f, int width, out int height )
		{
			SizeF szStr = g.MeasureString(text, f);
			Size strSize = szStr.ToSize();
            height = strSize.Height;
			return DisplayStr( text, g, f, new Size( width, height ));
		}

		protected void CalcRects(Graphics g, Rectangle r, out Rectangle xpdlRect, out Rectangle nameRect)
		{
			// Example: r = (0,0,120,80) shrinks to (10,10,100,60). If "1" measures 15 px high,
			// xpdlRect is (10,10,100,15) and nameRect is (10,25,100,45).
			Rectangle rTmp = r;
			rTmp.Inflate(-10, -10);

			SizeF szTmp = g.MeasureString("1", Parent.XPDLFont);
			xpdlRect = new Rectangle(rTmp.X, rTmp.Y, rTmp.Width, (int)Math.Round( szTmp.Height ));
		
			nameRect = Rectangle.FromLTRB( xpdlRect.Left, xpdlRect.Bottom, rTmp.Right, rTmp.Bottom );
		}
		#endregion

		#region Actions
		protected void AddChangeActions()
		{
		}

		#endregion
		#region Saving-Loading

		protected virtual void ReadData()
		{
			
		}

		private void ReadTypeSpecificData()
		{
		}
		#endregion
	}
}
