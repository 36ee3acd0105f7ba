using System;
using System.Collections;
using System.Drawing;

namespace Lanvafen.FlowChart.Core
{
	public class GridLayout
	{
		private GridLayout()
		{
		}
		/// <summary>
		/// Расположение боксов и линий на диаграмме
		/// </summary>
		/// <param name="boxes"></param>
		/// <param name="lines"></param>
		public static void LayoutDiagram(IList boxes, IList lines)
		{
			//создаем сетку
			Grid grid = CreateGrid(boxes);
			//расставляем боксы в сетке
			grid.LayoutBlocks();
			//расставляем линии
			foreach (Line line in lines)
			{
				line.MakeSmartConfiguration();
			}
		}
		/// <summary>
		/// Создание сетки для диаграммы
		/// </summary>
		/// <param name="boxes"></param>
		/// <returns></returns>
		private static Grid CreateGrid(IList boxes)
		{
			Grid grid = new Grid();
			foreach (Box box in boxes) 
			{
				InsertBoxInGrid(grid, box);
			}
			grid.CreateRows();
			return grid;
		}
		/// <summary>
		/// Добавление блока в сетку
		/// </summary>
		/// <param name="grid"></param>
		/// <param name="box"></param>
		private static void InsertBoxInGrid(Grid grid, Box box)
		{
			//проверяем, был ли обработан этот блок
			if (!grid.Contains(box))
			{
				IList inBoxes = new ArrayList();
				//получаем список всех блоков, в которые входит данный
				box.FillInBox(inBoxes);
				// A box's column is one more than the rightmost box feeding it, and a box with no
				// inputs goes in column 0. A box is entered in the grid before its inputs are
				// visited, so a cycle between boxes does not recurse without end.
				grid.Add(new Cell(box, 0));
				int inX = -1;
				foreach (Box box1 in inBoxes) 
				{
					//рекурсия
					InsertBoxInGrid(grid, box1);
					//проверка, является ли этот блок самым правым
					Cell cell = grid[box1];
					if (cell.X > inX) 
						inX = cell.X;
				}
				//добавление блока для формирования информации о сетке
				grid.Add(new Cell(box, inX + 1));
			}
		}

		private class Cell
		{
			//координаты
			public int X;
			public int Y;
			public Box block;
			public Cell(Box ABlock, int AX)
			{
				X = AX;
				Y = -1;
				block = ABlock;
			}
		}

		/// <summary>
		/// Сетка, по которой выравниваются боксы
		/// </summary>
		private class Grid
		{
			/// <summary>
			/// Отступ по горизонтали между боксами
			/// </summary>
			private const int GapByX = 20;
			/// <summary>
			/// Отступ по вертикали между боксами
			/// </summary>
			private const int GapByY = 20;
			/// <summary>
			/// Минимальная ширина ячейки сетки
			/// </summary>
			private const int MinimalWidthOfCell = 50;
			/// <summary>
			/// Минимальная высота ячейки сетки
			/// </summary>
			private const int MinimalHeightOfCell = 50;
			/// <summary>
			/// Ячейки сетки, заполненные блоками
			/// </summary>
			private Hashtable cells;
			/// <summary>
			/// Максимальная координата по горизонтали
			/// </summary>
			private int maxX;
			/// <summary>
			/// Максимальная координата по вертикали
			/// </summary>
			private int maxY;
			/// <summary>
			/// Ширины столбцов ячеек сетки
			/// </summary>
			private int[] width;
			/// <summary>
			/// Высоты рядов ячеек сетки
			/// </summary>
			private int[] height;
			
			public Grid()
			{
				cells = new Hashtable();
				maxX = 0;
			}
			/// <summary>
			/// Проверка, содержится ли блок в сетке
			/// </summary>
			/// <param name="block"></param>
			/// <returns></returns>
			public bool Contains(Box block) 
			{
				return cells.Contains(block);
			}
			public void Add(Cell cell) 
			{
				if (cell.X > maxX) 
					maxX = cell.X;
				// Adding the same box again replaces its earlier cell.
				cells[cell.block] = cell;
			}
			/// <summary>
			/// построение координат по вертикали
			/// </summary>
			public void CreateRows() 
			{
				//строим каскады
				int[] rows = new int[maxX + 1];
				for (int i = 0; i < rows.Length; i++)
				{
					// Each column starts at -1, so the first box placed in it gets row 0.
					rows[i] = i - 1;
				}

				maxY = 0;
				// Rows follow Hashtable enumeration order, which is not insertion order, so the
				// order of boxes within a column is not fixed.
				foreach (DictionaryEntry p in cells) 
				{
					// координата определяется как координата предыдущего блока в каскаде +1
					Cell cell = (Cell)p.Value;
					cell.Y = rows[cell.X] + 1;
					rows[cell.X] = cell.Y;
					if (cell.Y > maxY) 
						maxY = cell.Y;
				}


				//подсчет ширин и высот
				width = new int[maxX + 1];
				for (int i = 0; i < width.Length; i++) 
				{
					width[i] = MinimalWidthOfCell;
				}
				height = new int[maxY + 1];
				for (int i = 0; i < height.Length; i++) 
				{
					height[i] = MinimalHeightOfCell;
				}
				
				foreach (DictionaryEntry p in cells) 
				{
					Cell cell = (Cell)p.Value;
					// Each column takes the widest box in it and each row the tallest, with a
					// floor of 50.
					if (cell.block.Width > width[cell.X]) 
						width[cell.X] = cell.block.Width;
					if (cell.block.Height > height[cell.Y]) 
						height[cell.Y] = cell.block.Height;
				}
			}

			public void LayoutBlocks()
			{
				//Равномерное распределение блоков и подсчет ширин и высот
				foreach (DictionaryEntry p in cells) 
				{
					Cell cell = (Cell)p.Value;
					// Offset is the sum of earlier column widths plus 40 per column; column 2 with
					// widths 60 and 50 starts at 110+80=190.
					int inx = WidthOf(cell.X) + 2*GapByX*cell.X;
					int iny = HeightOf(cell.Y) + 2*GapByY*cell.Y;
					cell.block.Location = new Point(inx, iny);
				}
			}

			public Cell this[Box block]
			{
				get {return (Cell)cells[block];}
			}
			public int Count
			{
				get{return cells.Count;}
			}
			/// <summary>
			/// Подсчет ширины столбца боксов
			/// </summary>
			/// <param name="x"></param>
			/// <returns></returns>
			private int WidthOf(int x) 
			{
				int res = 0;
				for (int i = 0; i < x; i++)
				{
					res += width[i];
				}
				return res;
			}
			/// <summary>
			/// Подсчет высоты строки боксов
			/// </summary>
			/// <param name="y"></param>
			/// <returns></returns>
			private int HeightOf(int y) 
			{
				int res = 0;
				for (int i = 0; i < y; i++)
				{
					res += height[i];
				}
				return res;
			}
		}
	}
}
