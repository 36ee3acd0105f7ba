using System.Collections.Generic;

namespace Fentania.Utils {
	public class ClassProperty : IClassProperty {
		public ClassProperty() {}

		/// <summary>
		/// Neither argument is checked, so null name or value is stored as given.
		/// </summary>
		public ClassProperty(string name, string value) {
			Name = name;
			Value = value;
		}

		/// <summary>
		/// Copies key and value once; later changes to either side are not linked.
		/// </summary>
		public ClassProperty(KeyValuePair<string, string> item) : this(item.Key, item.Value) {
		}

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name {
			get;
			set;
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public string Value {
			get;
			set;
		}
	}
}
