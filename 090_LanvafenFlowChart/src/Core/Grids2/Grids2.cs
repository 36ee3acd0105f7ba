using System;

namespace Lanvafen.FlowChart.Core.Grids2
{
	/// <summary>
	/// Объекты сетки
	/// </summary>
	public class GridObject
	{
		/// <summary>
		/// Владелец объекта сетки
		/// </summary>
		private Grid owner;
		/// <summary>
		/// Объект данных, связанных с объектом сетки
		/// </summary>
		public object data;
		/// <summary>
		/// Владелец
		/// </summary>
		/// <param name="owner"></param>
		public GridObject(Grid owner)
		{
			this.owner = owner;
		}
		/// <summary>
		/// Владелец объекта сетки
		/// </summary>
		public Grid Owner
		{
			get{return owner;}
		}
	}
	/// <summary>
	/// Грань, определяющая границы ячейки сетки
	/// </summary>
	public class Edge: GridObject
	{
		/// <summary>
		/// вершина (начало отрезка)
		/// </summary>
		private Vertex v0;
		/// <summary>
		/// вершина (конец отрезка)
		/// </summary>
		private Vertex v1;
		/// <summary>
		/// если правда, то отрезок вертикальный
		/// </summary>
		private bool isVert;
		/// <summary>
		/// Удаление грани
		/// </summary>
		public void Delete()
		{
			// Removal happens through the owner, which keeps the owner's list of edges.
			Owner.InternalDel(this);
		}
		/// <summary>
		/// Вес грани
		/// </summary>
		public float Weigth=10f;
		/// <summary>
		/// создание объекта грани 
		/// </summary>
		/// <param name="owner"></param>
		public Edge(Grid owner): base(owner)
		{
			// Registers itself with the owner on creation, so every Edge built is tracked by its
			// Grid.
			Owner.InternalAdd(this);
		}
		/// <summary>
		/// Делим  грань v вершиной vd
		/// </summary>
		/// <param name="v"></param>
		public void DivBy(Vertex v)
		{
			// создаем новый элемент a-d-b
			Create(Owner, v, v1, isVert);
			// изменяем первоначальную грань a-d->b  на a-d
			V1 = v;
		}
		/// <summary>
		/// Конструктор для грани
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="v0"></param>
		/// <param name="v1"></param>
		/// <param name="isVert"></param>
		/// <returns></returns>
		public static Edge Create(Grid owner, Vertex v0, Vertex v1, bool isVert)
		{
			Edge nE = GridObjManager.GetEdge(owner);
			nE.isVert = isVert;
			nE.V0 = v0;
			nE.V1 = v1;

			// Length is taken from V1 minus V0, so V1 must lie to the right of V0 or below it;
			// reversed vertices give a negative length, which passes this check.
			if (nE.Length == 0)
				throw (new ArgumentException("ребро нулевой дилны!"));
			return  nE;
		}
		/// <summary>
		/// Возвпащает другую вершину,а не ту, которая была передана в качестве аргумента
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		public Vertex GetAnother(Vertex v)
		{
			if (v == v0)
				return v1;
			if (v == v1)
				return v0;
			// Only the two endpoint vertices are accepted; any other vertex throws.
			throw (new ArgumentException("Вершина должна принадлежать ребру!"));
		}
		/// <summary>
		/// Первая вершина грани
		/// </summary>
		public Vertex V0
		{
			get{ return v0;}

			set
			{
				if (v0 == value)
					return;
				v0 = value;
				// Если новая вершина инициализирована
                // То у этой вершины устанавливаем ссылку на грань
				if (v0 != null)
					if (isVert)
						v0.South = this;
					else
						v0.West = this;
			}
		}
		public Vertex V1
		{
			get{ return v1;}
			set
			{
				if (v1 == value)
					return;
				v1 = value;
				// Если новая вершина инициализирована
                // То у этой вершины устанавливаем ссылку на грань
				if (v1 != null)
					if (isVert)
						v1.North = this;
					else
						v1.East = this;
			}
		}
		public bool IsVert
		{
			get{ return isVert;}
		}
		/// <summary>
		/// Длина 
		/// </summary>
		public int Length
		{
			get
			{
				// Signed length along the edge's axis; both vertices must be set or this throws.
				return isVert?(V1.Y - V0.Y):(V1.X - V0.X);
			}
		}
	}

	/// <summary>
	/// Ячейка сетки. Определяется гранями
	/// </summary>
	public class Cell
	{
		/// <summary>
		/// Левая грань
		/// </summary>
		public Edge Left;
		/// <summary>
		/// Верхняя грань
		/// </summary>
		public Edge Top;
		/// <summary>
		/// Правая грань
		/// </summary>
		public Edge Right;
		/// <summary>
		/// Нижняя грань 
		/// </summary>
		public Edge Bottom;
		/// <summary>
		/// Констуктор ячейки
		/// </summary>
		/// <param name="left"></param>
		/// <param name="top"></param>
		/// <param name="right"></param>
		/// <param name="bottom"></param>
		public Cell(Edge left, Edge top, Edge right, Edge bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}
	}
}
