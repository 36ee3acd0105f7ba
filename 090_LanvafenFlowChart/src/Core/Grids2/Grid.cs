/*
 * Builds a graph of points joined by horizontal and vertical edges and finds cheapest paths
 * through it for routing connector lines. Grid holds the vertex and edge lists, and each Vertex
 * adds itself to its grid's list when it is constructed. MakeEdge and MakeLinkedVertexAt add
 * arbitrary points to the lattice, either by splitting the edge a point lies on or by linking it
 * to neighbouring edges. RouteOptimizer.PrepareGrid sets the edge weights that the search reads,
 * and its static orientation flags are read during the search, so both are set before FindMinPath.
 * FindMinPath runs a Dijkstra-style search in MinPathFinder, where each step costs the stored
 * weight plus turn and short-edge penalties.
 */
using System;
using System.Drawing;
using System.Collections;

namespace Lanvafen.FlowChart.Core.Grids2
{
	public class Grid
	{
		/// <summary>
		/// CellSize.Width is also the length below which RouteOptimizer adds the short-edge
		/// penalty.
		/// </summary>
		public Size		CellSize;
		public IList vertexes = new ArrayList();
		public IList	edges = new ArrayList();
		
		/// <summary>
		/// Lays a lattice of (Width/cell.Width + 1) by (Height/cell.Height + 1) vertices starting
		/// at (0,0), not at the area's location. For example, a 100x50 area with 20x10 cells gives
		/// 6x6 vertices at x = 0, 20 … 100 and y = 0, 10 … 50.
		/// </summary>
		public Grid(Rectangle area, Size cellSize)
		{
			this.CellSize = cellSize;
			int cellsX = area.Width/cellSize.Width + 1;
			int cellsY = area.Height/cellSize.Height + 1;

			Vertex[,] aVertex = new Vertex[cellsX, cellsY];
			
			for (int x = 0; x < cellsX; x++)
			{
				for (int y = 0; y < cellsY; y++)
				{
					Vertex v = Vertex.Create(this, x*cellSize.Width, y*cellSize.Height);
					aVertex[x, y] = v;
					
					// Each edge runs from the lower coordinate to the higher one, so V0 is the top
					// or left end; GetEdgeBy and the FindNearest methods compare coordinates with
					// that ordering.
					if (y > 0)
					{
						Edge.Create(this, aVertex[x, y-1], v, true);
					}
					if (x > 0)
					{
						Edge.Create(this, aVertex[x-1, y], v, false);
					}
				}
			}
		}
		public void InternalAdd(Vertex v)
		{
			this.vertexes.Add(v);
		}
		public void InternalDel(Vertex v)
		{
			this.vertexes.Remove(v);
		}
		public void InternalAdd(Edge edge)
		{
			this.edges.Add(edge);
		}
		public void InternalDel(Edge edge)
		{
			this.edges.Remove(edge);
		}
		/// <summary>
		/// Clears result first, then adds every edge with at least one endpoint inside area.
		/// Rectangle.Contains leaves out the right and bottom border. Returns whether anything
		/// matched.
		/// </summary>
		public bool FindEdges(Rectangle area, IList result)
		{
			result.Clear();
			
			foreach (Edge edge in this.edges)
			{
				if ( area.Contains(edge.V0.X, edge.V0.Y) ||
				     area.Contains(edge.V1.X, edge.V1.Y))
				{
					result.Add(edge);
				}
			}
			
			return (result.Count > 0);
		}
		public bool FindVertexes(Rectangle area, IList result)
		{
			result.Clear();
			
			foreach (Vertex v in this.vertexes)
			{
				if (area.Contains(v.X, v.Y))
				{
					result.Add(v);
				}
			}
			
			return (result.Count > 0);
		}
		/// <summary>
		/// Orientation follows the larger extent, and ties count as horizontal: (0,0)-(3,10) is
		/// vertical. Both endpoints are first linked into the lattice so the new edge is connected.
		/// </summary>
		public Edge MakeEdge(Point pt0, Point pt1)
		{
			int dx = Math.Abs(pt1.X - pt0.X),
				dy = Math.Abs(pt1.Y - pt0.Y);
			bool isVert = dy > dx;
			
			Vertex v0 = this.MakeLinkedVertexAt(pt0),
				   v1 = this.MakeLinkedVertexAt(pt1);
			
			return Edge.Create(this, v0, v1, isVert);
		}
		/// <summary>
		/// Returns the vertex already at pt if there is one. Otherwise it creates a vertex and
		/// either splits the edge the point lies on, or, for a point inside a cell, joins it to the
		/// nearest edge on each side through a stub vertex where a straight line from pt meets that
		/// edge.
		/// </summary>
		public Vertex MakeLinkedVertexAt(Point pt)
		{
			Vertex vexRes = this.GetVertexBy(pt.X, pt.Y);
			
			if (vexRes == null)
			{
				vexRes = Vertex.Create(this, pt.X, pt.Y);
				
				// проверяем на попадание в ребро
				Edge edgeRes = this.GetEdgeBy(pt.X, pt.Y);
				if (edgeRes != null)
				{
					edgeRes.DivBy(vexRes);
				}
				else
				{	// линкуемся
					Edge edgeLeft = this.FindNearestLeftEdge(pt.X, pt.Y),
						 edgeRight = this.FindNearestRightEdge(pt.X, pt.Y),
						 edgeTop = this.FindNearestTopEdge(pt.X, pt.Y),
						 edgeBottom = this.FindNearestBottomEdge(pt.X, pt.Y);

					if (edgeLeft != null)
					{
						// The stub sits where the horizontal line through pt meets the left edge.
						// A vertex already there is reused; otherwise the edge is split at the new
						// stub. The link is horizontal because edgeLeft is vertical, and the stub
						// is passed first so V0 stays on the left.
						Vertex vStub = this.GetVertexBy(edgeLeft.V0.X, pt.Y);
						if (vStub == null)
						{
							vStub = Vertex.Create(this, edgeLeft.V0.X, pt.Y);
							edgeLeft.DivBy(vStub);
						}
						Edge.Create(this, vStub, vexRes, !edgeLeft.IsVert);
					}
					if (edgeRight != null)
					{
						Vertex vStub = this.GetVertexBy(edgeRight.V0.X, pt.Y);
						if (vStub == null)
						{
							vStub = Vertex.Create(this, edgeRight.V0.X, pt.Y);
							edgeRight.DivBy(vStub);
						}
						Edge.Create(this, vexRes, vStub, !edgeRight.IsVert);
					}
					if (edgeTop != null)
					{
						// Same as the left case on the other axis: the stub is where the vertical
						// line through pt meets the horizontal edge above, and the link is
						// vertical.
						Vertex vStub = this.GetVertexBy(pt.X, edgeTop.V0.Y);
						if (vStub == null)
						{
							vStub = Vertex.Create(this, pt.X, edgeTop.V0.Y);
							edgeTop.DivBy(vStub);
						}
						Edge.Create(this, vStub, vexRes, !edgeTop.IsVert);
					}
					if (edgeBottom != null)
					{
						Vertex vStub = this.GetVertexBy(pt.X, edgeBottom.V0.Y);
						if (vStub == null)
						{
							vStub = Vertex.Create(this, pt.X, edgeBottom.V0.Y);
							edgeBottom.DivBy(vStub);
						}
						Edge.Create(this, vexRes, vStub, !edgeBottom.IsVert);
					}
				}
			}
			
			return vexRes;
		}
		/// <summary>
		/// Among vertical edges at or left of x whose span covers y, keeps the one with the
		/// greatest X. On equal X, the first in list order wins.
		/// </summary>
		public Edge FindNearestLeftEdge(int x, int y)
		{
			Edge res = null;
			foreach (Edge edge in this.edges)
			{
				if (edge.IsVert && edge.V0.X <= x)
				{
					if (edge.V0.Y <= y && edge.V1.Y >= y)
					{
						if ( res == null ||
						     (res != null && res.V0.X < edge.V0.X) )
						{
							res = edge;
						}
					}
				}
			}
			return res;
		}
		/// <summary>
		/// Mirror of FindNearestLeftEdge: picks the vertical edge at or right of x that has the
		/// smallest X.
		/// </summary>
		public Edge FindNearestRightEdge(int x, int y)
		{
			Edge res = null;
			foreach (Edge edge in this.edges)
			{
				if (edge.IsVert && edge.V0.X >= x)
				{
					if (edge.V0.Y <= y && edge.V1.Y >= y)
					{
						if ( res == null ||
						     (res != null && res.V0.X > edge.V0.X) )
						{
							res = edge;
						}
					}
				}
			}
			return res;
		}
		/// <summary>
		/// Among horizontal edges whose X span covers x and that lie at or above y, keeps the one
		/// with the greatest Y, which is the closest above.
		/// </summary>
		public Edge FindNearestTopEdge(int x, int y)
		{
			Edge res = null;
			foreach (Edge edge in this.edges)
			{
				if (!edge.IsVert && edge.V0.X <= x && edge.V1.X >= x)
				{
					if (edge.V0.Y <= y)
					{
						if ( res == null ||
						     (res != null && res.V0.Y < edge.V0.Y) )
						{
							res = edge;
						}
					}
				}
			}
			return res;
		}
		/// <summary>
		/// Mirror of FindNearestTopEdge: picks the closest horizontal edge at or below y.
		/// </summary>
		public Edge FindNearestBottomEdge(int x, int y)
		{
			Edge res = null;
			foreach (Edge edge in this.edges)
			{
				if (!edge.IsVert && edge.V0.X <= x && edge.V1.X >= x)
				{
					if (edge.V0.Y >= y)
					{
						if ( res == null ||
						     (res != null && res.V0.Y > edge.V0.Y) )
						{
							res = edge;
						}
					}
				}
			}
			return res;
		}
		public Vertex GetVertexBy(int x, int y)
		{
			foreach (Vertex v in this.vertexes)
			{
				if (v.X == x && v.Y == y)
				{
					return v;
				}
			}
			return null;
		}
		/// <summary>
		/// A box test against the endpoints. For an axis-aligned edge this means pt lies on the
		/// segment, ends included. The first match in list order is returned.
		/// </summary>
		public Edge GetEdgeBy(int x, int y)
		{
			foreach (Edge edge in this.edges)
			{
				if (edge.V0.X <= x && edge.V0.Y <= y && edge.V1.X >= x && edge.V1.Y >= y)
				{
					return edge;
				}
			}
			return null;
		}
		public static bool FindMinPath(Vertex start, Vertex finish, IList result)
		{
			// Each call uses a fresh finder, so its frontier list starts empty.
			MinPathFinder finder = new MinPathFinder();
			
			return finder.Find(start, finish, result);
		}
		public void SetWeightForAllEdges(float weight)
		{
			foreach (Edge edge in this.edges)
			{
				edge.Weigth = weight;
			}
		}
	}

	class GridObjManager
	{
		static public void FreeObj(GridObject obj)
		{
		}
		static public Edge GetEdge(Grid owner)
		{
			return new Edge(owner);
		}
		/// <summary>
		/// The vertex starts at (-1,-1) and its constructor adds it to the owner; Vertex.Create
		/// then sets the real coordinates.
		/// </summary>
		static public Vertex GetVertex(Grid owner)
		{
			return new Vertex(owner, -1, -1);
		}
	}

	public class RouteOptimizer
	{
		static public readonly float TheBest = 0.1f,
									Good	 = 0.5f,	// on the edges with labels and between 
									Normal	 = 1.0f,	// other
									Bad		 = 50f,		// between edge with label and other
									TheWorst = 500f,
									Escape	 = 1000000f;// between neighbour vertexes in start and finish for future routing
		/// <summary>
		/// Read while each step is costed, so they must match the route's end orientations before
		/// FindMinPath runs. Being static, they are shared by all searches.
		/// </summary>
		public static bool IsBegEdgeVert;
		public static bool IsEndEdgeVert;
		
		/// <summary>
		/// Decides whether a step counts as a turn. The first step is compared with IsBegEdgeVert,
		/// a step into finish with IsEndEdgeVert, and any other step with the edge by which Current
		/// was reached.
		/// </summary>
		static private bool ShouldToPunish(Edge edge, MinPathFinder finder)
		{
			// beg
			if (finder.Current == finder.start)
			{
				return edge.IsVert != IsBegEdgeVert;
			}
			// end
			if (edge.GetAnother(finder.Current) == finder.finish)
			{
				return edge.IsVert != IsEndEdgeVert;
			}
			return finder.Current.NearestEdge.IsVert != edge.IsVert;
		}
		
		/// <summary>
		/// A straight step along a full-length edge adds Normal, 1. A turn adds Bad, 50. A turn
		/// along an edge shorter than CellSize.Width adds 100.
		/// </summary>
		static private float CalcAppendix(Edge edge, MinPathFinder finder)
		{
			float appendix = (RouteOptimizer.ShouldToPunish(edge, finder)
								? RouteOptimizer.Bad
								: RouteOptimizer.Normal);
			
			if (edge.Length < edge.Owner.CellSize.Width)
			{
				appendix += RouteOptimizer.Bad;
			}
			
			return appendix;
		}
		static public float GetLengthOf(Edge edge, MinPathFinder finder)
		{
			// With weight Good (0.5), a step costs 1.5 going straight or 50.5 as a turn.
			return edge.Weigth + RouteOptimizer.CalcAppendix(edge, finder);
		}
		/// <summary>
		/// Resets every edge to Good, then raises to Bad/2 (25) each edge with an endpoint on or
		/// inside a box, which makes paths through boxes more costly.
		/// </summary>
		static public void PrepareGrid(Grid grid, Page page)
		{
			// установить все значения минимальные
			grid.SetWeightForAllEdges(RouteOptimizer.Good);
			
			IList edges = new ArrayList();
			for (int i = page.Items.Count - 1; i >= 0; i--)
			{
				Box box = page.Items[i] as Box;
				if (box != null)
				{
					Rectangle boxRect = box.Bounds;
					// Inflating by one also catches edges on the right and bottom borders, which
					// Rectangle.Contains leaves out.
					boxRect.Inflate(1, 1);
					// выбрать рёбра из box.Bounds
					grid.FindEdges(boxRect, edges);
					// установить всем этим ребрам значения BAD/2
					foreach (Edge edge in edges)
					{
						edge.Weigth = RouteOptimizer.Bad/2;
					}
				}
			}
		}
	}

	/// <summary>
	/// Dijkstra-style search that writes Remoteness, IsColored, NearestVertex and NearestEdge onto
	/// the grid's own vertices. usedVertex holds every vertex reached so far, and colored vertices
	/// are settled.
	/// </summary>
	public class MinPathFinder
	{
		public Vertex	Current;
		public Vertex	finish, start;
		RouteOptimizer	optimizer;
		System.Collections.ArrayList	usedVertex = new System.Collections.ArrayList();
		
		public MinPathFinder() {}
		public bool Find(Vertex start, Vertex finish, IList resultVertexes)
		{
			this.start = start;
			this.finish = finish;
			this.optimizer = optimizer;
			
			InitSearch();
			
			DoSearch();
			
			FinalizeSearch(resultVertexes);
			
			return resultVertexes.Count > 0;
		}
		/// <summary>
		/// Resets every vertex of the start's grid first, so distances left from an earlier search
		/// don't carry over.
		/// </summary>
		void InitSearch()
		{
			SetupVertexes();
			
			this.start.Remoteness = 0;
			usedVertex.Add(start);
			
			SetCurrent(this.start);
		}
		/// <summary>
		/// Stops once finish is settled or no unsettled reached vertex is left; in the second case
		/// finish is unreachable.
		/// </summary>
		void DoSearch()
		{
			Vertex nearestVertex;
			while (this.Current != this.finish && (nearestVertex = this.FindNearestVertex()) != null)
			{
				SetCurrent(nearestVertex);
			}
		}
		void FinalizeSearch(IList resultVertexes)
		{
			resultVertexes.Clear();
			
			// The result stays empty when finish was not reached.
			if (this.Current == finish)
			{
				PrepareResult(resultVertexes);
			}
		}
		void SetupVertexes()
		{
			foreach (Vertex vex in this.start.Owner.vertexes)
			{
				vex.IsColored = false;
				vex.Remoteness = float.MaxValue;
			}
		}
		
		/// <summary>
		/// Settles newVertex and relaxes each uncolored neighbour. When the cost through Current is
		/// lower, it replaces the neighbour's Remoteness and records Current and the edge as its
		/// predecessor.
		/// </summary>
		void SetCurrent(Vertex newVertex)
		{
			this.Current = newVertex;
			this.Current.IsColored = true;
			
			Edge[] joinedEdges = Current.Edges();
			foreach (Edge edge in joinedEdges)
			{
				Vertex vNeighbour = edge.GetAnother(Current);
				if (!vNeighbour.IsColored)
				{
					if (!usedVertex.Contains(vNeighbour))
					{
						usedVertex.Add(vNeighbour);
					}
					float candidatRemoteness= Current.Remoteness + RouteOptimizer.GetLengthOf(edge, this);
					if (candidatRemoteness < vNeighbour.Remoteness)
					{
						vNeighbour.Remoteness = candidatRemoteness;
						vNeighbour.NearestVertex = Current;
						vNeighbour.NearestEdge = edge;
					}
				}
			}
		}
		/// <summary>
		/// Linear scan of the frontier for the smallest Remoteness; on ties the earliest added
		/// vertex is kept.
		/// </summary>
		Vertex FindNearestVertex()
		{
			Vertex resultVertex = null;
			foreach (Vertex vertex in usedVertex)
			{
				if (!vertex.IsColored)
				{
					if (resultVertex == null || resultVertex.Remoteness > vertex.Remoteness)
					{
						resultVertex = vertex;
					}
				}
			}
			return resultVertex;
		}
		static Edge[] GetJoinedEdges(Vertex v)
		{
			return v.Edges();
		}
		/// <summary>
		/// Walks predecessors back from finish, then reverses, giving the path from start to
		/// finish. When start is finish, the list holds only start.
		/// </summary>
		void PrepareResult(IList resVertexes)
		{
			ArrayList tmp = new ArrayList();
			Vertex v = this.finish;
			while (v != start)
			{
				tmp.Add(v);
				v = v.NearestVertex;
			}
			tmp.Add(start);
            tmp.Reverse();
            foreach (object o in tmp)
            {
                resVertexes.Add(o);
            }
		}
	}
	
	/// <summary>
	/// A lattice point with up to four directional edge slots, plus scratch fields used by the path
	/// search.
	/// </summary>
	public class Vertex : GridObject
	{
		Edge north,	south,
			 west,	east;
		int	 x,		y;
		bool isColored;
        public Vertex NearestVertex;
		public Edge   NearestEdge;

        /// <summary>
        /// Removes itself from the owner's list and deletes each attached edge.
        /// </summary>
        public void Delete()
        {
            this.Owner.InternalDel(this);
            DeleteEdge(north);
            DeleteEdge(south);
            DeleteEdge(west);
            DeleteEdge(east);
        }
        private void DeleteEdge(Edge edge)
        {
            if (edge != null)
            {
                edge.Delete();
            }
        }
        /// <summary>
        /// float.MaxValue marks a vertex the search has not reached.
        /// </summary>
        float	remoteness = float.MaxValue;
		
		public Vertex(Grid owner, int x, int y) : base(owner)
		{
			this.x = x; this.y = y;
			Owner.InternalAdd(this);
		}
		static public Vertex Create(Grid owner, int x, int y)
		{
			Vertex vex = GridObjManager.GetVertex(owner);
			vex.x = x; vex.y = y;
			return vex;
		}
		
		public bool HasSouthWest()
		{
			return (this.south != null && this.west != null);
		}
		public bool HasNorthEast()
		{
			return (this.north != null && this.east != null);
		}
		public bool HasAllEdges()
		{
			return (this.HasNorthEast() && this.HasSouthWest());
		}
		public bool HasAnyEdge()
		{
			return (this.north != null || this.south != null ||
					this.west != null  || this.east != null);
		}
		
		/// <summary>
		/// Collects the non-null slots in east, north, west, south order into an array of exactly
		/// that length; a vertex with no edges gives an empty array.
		/// </summary>
		public Edge[] Edges()
		{
			Edge[] temp = new Edge[4];
			int cnt = 0;
            if (this.east != null) temp[cnt++] = this.east;
            if (this.north != null) temp[cnt++] = this.north;
            if (this.west != null) temp[cnt++] = this.west;
            if (this.south != null) temp[cnt++] = this.south;
            Edge[] res = new Edge[cnt];
            Array.Copy(temp, 0, res, 0, cnt);
			return res;
		}
		
		public int X {get{return x;} }
		public int Y {get{return y;} }
		public bool	IsColored
		{
			get{return this.isColored;}
			set{this.isColored = value;}
		}
		public float Remoteness
		{
			get{return this.remoteness;}
			set{this.remoteness = value;}
		}
		
		public Edge North
		{
			get{return this.north;}
			set{this.north = value;}
		}
		public Edge South
		{
			get{return this.south;}
			set{this.south = value;}
		}
		public Edge West
		{
			get{return this.west;}
			set{this.west = value;}
		}
		public Edge East
		{
			get{return this.east;}
			set{this.east = value;}
		}
	}
}
