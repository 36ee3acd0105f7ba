/*
 * Tool that draws a connection between two boxes by dragging. Mouse move highlights the site under
 * the pointer, keeping output sites before a drag and input sites during one. Mouse down fixes the
 * start site and adds a dotted gray preview line that ends at an invisible proxy site following
 * the pointer. Mouse up removes the preview, picks the finish site and builds the real line
 * through CreateLine. IsValidStart, IsValidFinish and CreateLine are the virtual points where
 * subclasses narrow or change this.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lanvafen.FlowChart.Core;

namespace Lanvafen.FlowChart.Tools
{
	public class LineTool : DiagramTool
	{
		/// <summary>
		/// Invisible end of the preview line; every mouse move while a start is set moves it to the
		/// pointer.
		/// </summary>
		private Site m_VirtualFinish = null;
		private Site m_Start = null;
		private Site m_Finish = null;
		/// <summary>
		/// Site currently shown under the pointer, already filtered by direction in OnMouseMove, so
		/// presses and releases use it before falling back to a box lookup.
		/// </summary>
		private Site m_Highlighted = null;
		private Line m_VirualLine = null;

		public LineTool(Page page):base(page)
		{
			m_VirtualFinish = new SiteProxy(page);
		}

		public override void OnMouseDown(MouseEventArgs e)
		{
			Point pt = new Point( e.X, e.Y );
			if( m_Highlighted != null )
			{
				m_Start = m_Highlighted;
			}
			else
			{
				// With no highlighted site, the nearest output site of the box under the pointer
				// is used, but only if that box passes IsValidStart.
				Box box = (Box)this.Page.FindItem( pt, typeof(Box), true );
				if( box != null && IsValidStart(box) )
				{
					m_Start = box.OutputSites.GetNearestSite( pt );
				}
			}

			if(null != m_Start)
			{
				m_VirtualFinish.Position = pt;
				m_VirualLine = new Line(m_Start, m_VirtualFinish);
				m_VirualLine.Pen = Pens.DarkGray;
				m_VirualLine.Curve.Kind = CurveKind.Dot;			
				this.Page.Add( m_VirualLine );
			}
		}

		public override void OnMouseUp(MouseEventArgs e)
		{
			if( m_VirualLine != null )
			{
				m_VirualLine.Delete();				
			}
			if( m_Highlighted != null )
			{
				m_Finish = m_Highlighted;
			}
			else
			{
				Point pt = new Point( e.X, e.Y );
				Box box = (Box)this.Page.FindItem( pt, typeof(Box), true );
				if( box != null && IsValidFinish(box) )
				{
					m_Finish = box.InputSites.GetNearestSite( pt );
				}
			}
			// A connection needs both ends and must join two different boxes, so releasing over
			// the start box creates nothing.
			if( m_Start == null || m_Finish == null || m_Finish.Box == m_Start.Box )
			{
				m_Finish = null;
			}
			if(m_Start != null && m_Finish != null)
			{
				try
				{
					Line line = CreateLine( m_Start, m_Finish );

					if(null != line)
					{
						this.Page.Selection.SetObject( line);
						this.Page.ActiveTool = this.Page.ToolBox.Select;
					}
				}
				catch(System.ApplicationException)
				{
					MessageBox.Show("Невозможно создать переход. ");
				}
			}
			// Cleared on every release, so the next drag starts fresh whether or not a line was
			// made.
			m_Start = null;
			m_Finish = null;
		}

		public override void OnMouseMove(MouseEventArgs e)
		{
			Page.Cursor = Cursors.Arrow;
			Point pt = new Point( e.X, e.Y );
			if(m_Highlighted!=null && !m_Highlighted.HitTest( pt ))
			{
				m_Highlighted.Hide();
				m_Highlighted = null;
			}
			if(m_Highlighted==null)
			{
				m_Highlighted = this.Page.FindSiteAt( pt );
				// Sites without a group are kept; a grouped site must be an output before a start
				// exists and an input once one does.
				if( m_Highlighted != null && m_Highlighted.Group != null )
				{
					// используем сайты соответствующие началу или концу перехода
					if( (m_Start == null && m_Highlighted.Group.IsOutput == false) ||
						(m_Start != null && m_Highlighted.Group.IsOutput == true) )
					{
						m_Highlighted = null; // отбрасываем сайты, не соответствующие концу или началу перехода
					}
				}
				if(null!=m_Highlighted)
				{
					m_Highlighted.Show();
				}
			}
			if(m_Start!=null)
			{
				m_VirtualFinish.Position = pt;
			}
		}

		public override void Deactivate()
		{
			Page.HideAllSites();
		}

		public Site Start
		{
			get{return m_Start;}
		}

		public Site Finish
		{
			get{return m_Finish;}
		}

		protected virtual Line CreateLine(Site start, Site finish)
		{
			return new Line(start, finish);
		}

		protected virtual bool IsValidStart(Box box)
		{
			return true;
		}

		protected virtual bool IsValidFinish(Box box)
		{
			return true;
		}
	}
}
