/*
 * A name/value pair implementing IClassProperty with public setters, holding the same shape
 * PropertyElement reads from configuration.
 */
namespace Fentania.Tools.RunCmd {
    public interface IClassProperty {
        string Name { get; }

        string Value { get; }
    }

    public class ClassProperty : IClassProperty {
        /// <summary>
        /// Leaves Name and Value null until they are set.
        /// </summary>
        public ClassProperty() {}

        public ClassProperty(string name, string value) {
            Name = name;
            Value = value;
        }
        #region IClassProperty Members
        public string Name { get; set; }
        public string Value { get; set; }
        #endregion
    }
}
