/*
 * Holds one instance of every tool for a single page and exposes them by role. Tools are switched
 * by assigning these instances to the page's ActiveTool, as the creation and delete tools do when
 * they return to Select. Fourteen tools are built: selection, deletion, eight block-drawing tools
 * for the BlockKind values listed, and four connection tools, one per ConnectorKind listed.
 */
using System;
using Lanvafen.FlowChart.Tools;
using Lanvafen.FlowChart.Workflow;

namespace Lanvafen.FlowChart.Tools
{
	public class ToolBox
	{
		#region Members
		private SelectTool		 selectTool;
		private DrawBlockTool	 drawBegin;
		private DrawBlockTool	 drawEnd;
		private DrawBlockTool	 drawVertRoute;
		private DrawBlockTool	 drawHorizRoute;
		private DrawBlockTool	 drawManual;
		private DrawBlockTool	 drawImplementation;
		private DrawBlockTool	 drawSubProc;
        private DrawBlockTool    drawBlock;
		private ConnectTool		 uncondition;
		private ConnectTool		 condition;
		private ConnectTool		 otherwise;
		private ConnectTool		 exception;
		private DeleteTool		 deleteTool;
		#endregion

		/// <summary>
		/// Every tool is created once here and shares this page, so repeated reads of a property
		/// return the same instance.
		/// </summary>
		public ToolBox(Page page)
		{
			selectTool		= new SelectTool(page);
			drawBegin		= new DrawBlockTool(page, Workflow.BlockKind.Begin);
			drawEnd			= new DrawBlockTool(page, Workflow.BlockKind.End);   
			drawVertRoute	= new DrawBlockTool(page, Workflow.BlockKind.VertRoute); 
			drawHorizRoute	= new DrawBlockTool(page, Workflow.BlockKind.HorizRoute); 
			drawManual		= new DrawBlockTool(page, Workflow.BlockKind.Manual); 
			drawImplementation	= new DrawBlockTool(page, Workflow.BlockKind.Implementation); 
			drawSubProc		= new DrawBlockTool(page, Workflow.BlockKind.SubProc); 
			drawBlock		= new DrawBlockTool(page, Lanvafen.FlowChart.Workflow.BlockKind.Block);
			uncondition		= new ConnectTool(page, Workflow.ConnectorKind.Uncondition);
			condition		= new ConnectTool(page, Workflow.ConnectorKind.Condition); 
			otherwise		= new ConnectTool(page, Workflow.ConnectorKind.Otherwise); 
			exception		= new ConnectTool(page, Workflow.ConnectorKind.Exception); 
			deleteTool		= new DeleteTool(page);
		}
		
		/// <summary>
		/// Typed as DiagramTool so it can be assigned straight to ActiveTool.
		/// </summary>
		public DiagramTool Select
		{
			get{return selectTool;}
		}

		public DiagramTool DrawBegin
		{
			get{return drawBegin;}
		}

		public DiagramTool DrawEnd
		{
			get{return  drawEnd;}
		}

		public DiagramTool DrawVertRoute
		{
			get{return  drawVertRoute;}
		}

		public DiagramTool DrawHorizRoute
		{
			get{return  drawHorizRoute;}
		}

		public DiagramTool DrawManual
		{
			get{return  drawManual;}
		}

		public DiagramTool DrawImplementation
		{
			get{return drawImplementation;}
		}

		public DiagramTool DrawSubProc
		{
			get{return  drawSubProc;}
		}

        public DiagramTool DrawBlock
        {
            get { return drawBlock; }
        }

		public DiagramTool Delete
		{
			get{return  deleteTool;}
		}

		/// <summary>
		/// Connection tools are exposed as ConnectTool rather than DiagramTool, which gives callers
		/// access to their Kind.
		/// </summary>
		public ConnectTool UncondConnect
		{
			get{return  uncondition;}
		}

		public ConnectTool CondConnect
		{
			get{return  condition;}
		}

		public ConnectTool OtherwiseConnect
		{
			get{return  otherwise;}
		}

		public ConnectTool ErrorConnect
		{
			get{return  exception;}
		}
	}
}
