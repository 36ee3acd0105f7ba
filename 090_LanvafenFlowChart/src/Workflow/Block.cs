/*
 * Box that represents one workflow step on a page. It owns the three fonts used for its captions
 * and passes its shape and drawing to a BlockType that CreateCustomBoxType chooses by Kind. Create
 * builds the block, adds it to the page and only then sets Kind. The Location setter wraps each
 * move in BeginChange and EndChange and marks the block as changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Workflow
{
	public class Block : Box
	{
		private string				xpdlId = string.Empty;
		private string				name = string.Empty;
		private string				m_Performer = string.Empty;
		private BlockKind			m_Kind;				// тип операции
		
		Font				xpdlFont;
		Font				nameFont;
		Font				performerFont;		

		public Block(Page page) : base(Rectangle.Empty)
		{
			if(null == page) throw new ArgumentNullException("page");
			this.Page = page;
			xpdlFont		= new Font("Arial", 9f, FontStyle.Bold);
			nameFont		= new Font("Arial", 8f);
			performerFont	= new Font("Arial", 8f);
			
			this.Selected = false;					
			this.Style = BoxStyle.Custom;
			
			Refresh( true );
		}

		/// <summary>
		/// Kind is set only after the block is on the page; the Kind setter reapplies
		/// BoxStyle.Custom.
		/// </summary>
		public static Block Create(DiagramView diagram, BlockKind kind)
		{
			Block block = new Block( diagram.Page );
			diagram.Page.Add( block );
			block.Kind = kind;
			return block;
		}

		#region Shape
		public override Point Location
		{
			set
			{
				// Negative coordinates are ignored: a move to (-5, 10) leaves the block where it
				// was.
				if( value.X >= 0 && value.Y >= 0 )
				{
					BeginChange();
					base.Location = value;
					IsChanged = true;
					EndChange();
				}
			}
		}

		public BlockKind Kind
		{
			get{return m_Kind;}
			set
			{
				m_Kind = value;
				this.Style = BoxStyle.Custom;
			}
		}
		#endregion
		#region attributes

		public string Name
		{
			get{return name;}
		}
		public virtual string Performer
		{
			get{return m_Performer;}
		}

		public Font XPDLFont
		{
			get	
			{
				return xpdlFont;
			}
			set
			{
				xpdlFont = value;
			}
		}	
		public Font NameFont
		{
			get	
			{
				return nameFont;
			}
			set
			{
				nameFont = value;
			}
		}	
		public Font PerformerFont
		{
			get	
			{
				return performerFont;
			}
			set
			{
				performerFont = value;
			}
		}	

		/// <summary>
		/// Создает специфичное для приложения отображение.
		/// </summary>
		/// <returns></returns>
		protected override BoxType CreateCustomBoxType()
		{
			// A fresh type is built for the current Kind, and the previous type's size carries
			// over only when the new type accepts it. For example, a 150x90 block switched to a
			// kind that rejects that size keeps the size the new type starts with.
			BlockType type = BlockType.CreateType(this, this.Kind);			
			if(this.BoxType != null && type.IsValidResize(this.BoxType.Size))
			{
				type.Size = this.BoxType.Size;
			}
			return type;
		}

		private static ActivityTypes GetActivityType( BlockKind kind )
		{
			return ActivityTypes.Block;
		}

		private static JoinType GetSiteType(FlowType flowType)
		{
			switch(flowType)
			{
				case FlowType.AND:
					return JoinType.And;
				case FlowType.XOR:
					return JoinType.Xor;
				default:
					throw new ArgumentOutOfRangeException("flowType", "Неизвестный тип слияния/ветвления "+flowType);
			}
		}
		#endregion
	}
}
