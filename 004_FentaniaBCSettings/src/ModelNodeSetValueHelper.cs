using System;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.BC.Settings
{
	/// <summary>
	/// Stores a value in the node itself, even when the node already reads that value from below.
	/// </summary>
	public static class ModelNodeSetValueHelper
	{
		public static void SetValueInThisLayer(ModelNode node, string name, object value, Type type)
		{
			node.SetValue(name, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type));
		}
	}
}
