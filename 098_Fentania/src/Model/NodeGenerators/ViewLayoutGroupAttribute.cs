/*
 * Attribute for properties or fields that names a view layout group, set once at construction.
 */
using System;

namespace Fentania.Model.NodeGenerators {
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public class ViewLayoutGroupAttribute : Attribute {
		private readonly string _name;
		public string Name {
			get { return _name; }
		}
		public ViewLayoutGroupAttribute(string name) {
			_name = name;
		}
	}
}
