using System.Collections.Generic;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Определяет, что элемент содержит ссылку на родительский срез.
	/// </summary>
	public interface IPrevSliceSupport<TPrevSlice>
	{
		/// <summary>
		/// Returns the parent of this element taken from the previous slice.
		/// </summary>
		TPrevSlice GetParentFromPrevSlice();
	}

	/// <summary>
	/// Определяет, что для текущего элемента возможно сформировать список дочерних
	/// элементов из следующего среза.
	/// </summary>
	public interface INextSliceSupport<TNextSlice>
	{
		/// <summary>
		/// Builds the children of this element from the next slice.
		/// </summary>
		IEnumerable<TNextSlice> GetChildrenFromNextSlice();
	}
}
