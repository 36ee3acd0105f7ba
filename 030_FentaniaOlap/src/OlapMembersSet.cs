/*
 * Holds an MDX member expression with a description, which is shown by default, and round-trips as
 * XML through Parse and ToString. Equality and hashing compare Mdx and Description by value.
 */
using System;
using System.ComponentModel;
using Lanvafen.Olap.Core;

namespace Fentania.Olap
{
    [DefaultProperty("Description")]
    public class OlapMembersSet
    {
        public string Mdx { get; set; }
        public string EscapedMdx
        {
            get
            {
                // Percent-encodes Mdx with Uri.EscapeDataString; a null Mdx throws
                // ArgumentNullException.
                return Uri.EscapeDataString(Mdx);
            }
        }

        public string Description { get; set; }

        public static OlapMembersSet Parse(string str)
        {
            // Null, empty or whitespace input gives null without attempting to deserialize.
            return !string.IsNullOrWhiteSpace(str) ? XmlSerializationUtility.XmlStr2Obj<OlapMembersSet>(str) : null;
        }

        public override string ToString()
        {
            return XmlSerializationUtility.Obj2XmlStr(this);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because of this exact-type check, an instance of a derived class never equals an
            // OlapMembersSet.
            if (obj.GetType() != typeof (OlapMembersSet)) return false;
            return Equals((OlapMembersSet) obj);
        }

        public bool Equals(OlapMembersSet other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.Mdx, Mdx) && Equals(other.Description, Description);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines both hashes with the multiplier 397, counting null as 0. Unchecked lets
                // the product wrap instead of throwing, so equal sets always hash alike.
                return ((Mdx != null ? Mdx.GetHashCode() : 0)*397) ^ (Description != null ? Description.GetHashCode() : 0);
            }
        }
    }
}
