/*
 * Carries an MDX set expression and its description. It converts to and from an XML string through
 * Parse and ToString, and compares by value on both fields. DefaultProperty names Description as
 * the property that designers show first.
 */
using System;
using System.ComponentModel;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Olap {
	[DefaultProperty( "Description" )]
	public class OlapMembersSet {
		public string Mdx { get; set; }

		public string EscapedMdx {
			get { return Uri.EscapeDataString( this.Mdx ); }
		}

		public string Description { get; set; }

		public static OlapMembersSet Parse( string str ) {
			// A null, empty or whitespace string yields null instead of being deserialized.
			if ( !string.IsNullOrWhiteSpace( str ) ) {
				return str.XmlStr2Obj<OlapMembersSet>();
			}
			return null;
		}

		public override string ToString() {
			return this.Obj2XmlStr();
		}

		public override bool Equals( object obj ) {
			if ( object.ReferenceEquals( null, obj ) ) return false;
			if ( object.ReferenceEquals( this, obj ) ) return true;
			// An exact type match is required, so a subclass instance never equals this one.
			if ( obj.GetType() != typeof( OlapMembersSet ) ) return false;
			return Equals( (OlapMembersSet)obj );
		}

		public bool Equals( OlapMembersSet other ) {
			if ( object.ReferenceEquals( null, other ) ) return false;
			if ( object.ReferenceEquals( this, other ) ) return true;
			return object.Equals( other.Mdx, this.Mdx ) && object.Equals( other.Description, this.Description );
		}

		public override int GetHashCode() {
			unchecked {
				// A null field contributes 0. The multiply by 397 and the XOR mix both fields, and
				// unchecked lets overflow wrap. Equal objects therefore get equal hashes.
				return ( ( this.Mdx != null ? this.Mdx.GetHashCode() : 0 ) * 397 ) ^ ( this.Description != null ? this.Description.GetHashCode() : 0 );
			}
		}
	}
}
