/*
 * Holds a key as type name, member name and text value, with value equality over all three, so
 * instances can serve as dictionary or set keys.
 */
namespace Fentania.Data
{
    public class KeyDescriptor
    {
        public readonly string TypeName;
        public readonly string Name;
        public readonly string Value;

        public KeyDescriptor(string typeName, string name, string value)
        {
            this.TypeName = typeName;
            this.Name = name;
            this.Value = value;
        }

        public override bool Equals(object obj)
        {
            KeyDescriptor other = obj as KeyDescriptor;
            if (other == null)
            {
                return false;
            }

            // Strings are compared ordinally and case-sensitively.
            return this.TypeName.Equals(other.TypeName) && this.Name.Equals(other.Name) && this.Value.Equals(other.Value);
        }

        public override int GetHashCode()
        {
            // Equal descriptors always produce equal hashes.
            return this.TypeName.GetHashCode() ^ this.Name.GetHashCode() ^ this.Value.GetHashCode();
        }
    }
}
