/*
 * Connection tool bound to one ConnectorKind. LineTool does the dragging and picks the sites, and
 * the overridden CreateLine builds the link through Connector.Create with this kind.
 */
using System;
using Lanvafen.FlowChart.Tools;

namespace Lanvafen.FlowChart.Workflow
{
	/// <summary>
	/// Инструмент создание перехода между операциями.
	/// </summary>
	public class ConnectTool : LineTool
	{
		private ConnectorKind m_Kind;

		public ConnectTool(Page page, ConnectorKind kind):base(page)
		{
			m_Kind = kind;
		}

		public override bool Equals(object obj)
		{
			// Requires exactly the same runtime type; base.Equals is reference equality, so the
			// result is true only for the same instance.
			if(obj == null || obj.GetType() != GetType())
			{
				return false;
			}
			ConnectTool tmp = (ConnectTool)obj;
			return base.Equals(tmp) && tmp.m_Kind == m_Kind;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() + m_Kind.GetHashCode();
		}

		public static bool operator == (ConnectTool obj1, ConnectTool obj2)
		{
			// Casting to object compares references without calling this operator recursively; two
			// nulls are equal.
			if((object)obj1 == null)
			{
				return (object)obj2 == null;
			}
			return obj1.Equals(obj2);
		}

		public static bool operator != (ConnectTool obj1, ConnectTool obj2)
		{
			return !(obj1 == obj2);
		}

		public ConnectorKind Kind
		{
			get{return m_Kind;}
		}
				
		protected override Line CreateLine(Core.Site start, Core.Site finish)
		{
			return Connector.Create(Page, start, finish, m_Kind);
		}
	}
}
