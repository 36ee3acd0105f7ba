/*
 * Holds a place's coordinates, name and address, and converts it to and from one line of text.
 */
using System;
using System.Globalization;

namespace Fentania.Base
{
    /// <summary>
    /// A named place on the map. ToString writes latitude, longitude, name and address separated by
    /// ';' (invariant culture), which Parse reads back; empty text parses as null.
    /// </summary>
    public class GeoPoint
    {
        public GeoPoint() { }
        public GeoPoint(decimal latitude, decimal longitude, string name, string address)
        {
            Latitude = latitude;
            Longitude = longitude;
            Name = name;
            Address = address;
        }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0};{1};{2};{3}", Latitude, Longitude, Name, Address);
        }
        public static GeoPoint Parse(object value)
        {
            // A value that is not a string is treated like empty text, so the result is null.
            string text = value as string;
            if (string.IsNullOrEmpty(text))
                return null;
            // The limit of 4 keeps any ';' inside the address in the last part. For example,
            // "1.5;2;Home;A;B" gives the address "A;B".
            string[] parts = text.Split(new[] { ';' }, 4);
            // Only latitude and longitude are required: "1;2" parses with a null name and address.
            // A null name written by ToString comes back as an empty string.
            if (parts.Length < 2)
                throw new FormatException(string.Format("'{0}' is not a geo point.", text));
            return new GeoPoint(decimal.Parse(parts[0], CultureInfo.InvariantCulture), decimal.Parse(parts[1], CultureInfo.InvariantCulture),
                parts.Length > 2 ? parts[2] : null, parts.Length > 3 ? parts[3] : null);
        }
    }
}
