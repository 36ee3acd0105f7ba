/*
 * Implements an ITable over a flat XML layout of RECORD elements whose child elements carry a NAME
 * attribute and a text value. A table built on a reader yields rows lazily through Rows and learns
 * its columns from the NAME attributes it meets. A table built on a writer appends records through
 * AddRow. The root TABLE tags are written and read by the data source that creates the table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using DevExpress.Xpo;
using System.IO;


namespace Fentania.Data {
    public class XmlTable : ITable {
        public XmlTable(XmlReader xmlReader) {
            XmlReader = xmlReader;
            Columns = new List<IColumn>();
        }

        public XmlTable(StreamWriter xmlWriter)
        {
            XmlWriter = xmlWriter;
            Columns = new List<IColumn>();
        }

        public string Name { get; set; }
        public XmlReader XmlReader { get; set; }
        public StreamWriter XmlWriter { get; set; }
        public IDataSource DataSource { get; private set; }
        public IList<IColumn> Columns { get; private set; }

        /// <summary>
        /// Rows is an iterator over the shared forward-only reader, so records are parsed only as
        /// they are enumerated, and Columns fills in along the way. A second enumeration continues
        /// from the reader's current position.
        /// </summary>
        public IEnumerable<IRow> Rows {            
             get {
                // A new row instance is created for every record.
                XmlRow row = new XmlRow();
                // The loop ends at the first end tag, normally the TABLE one. Child element names
                // are not checked, only their NAME attribute.
                while (XmlReader.IsStartElement()) {
                    row = new XmlRow();
                    XmlReader.ReadStartElement("RECORD");
                    while (XmlReader.IsStartElement()) {
                        string attributeName = XmlReader.GetAttribute("NAME");
                        if (attributeName == null)
                        {
                            // NREC is looked up among the fields already read for this record, so
                            // the message shows it only if NREC came before the unnamed field.
                            object valNrec; 
                            row.Values.TryGetValue("NREC", out valNrec);
                            if (valNrec == null) valNrec = ""; 
                            throw new ArgumentException(string.Format(
                                "Parameter NAME is null. NREC = {0} Try to use in query <set impex txt header=on;>", 
                                valNrec.ToString()));
                        }
                        // A column is added the first time its exact name appears, so repeated
                        // names across records create no duplicates.
                        if (GetColumn(attributeName) == null) Columns.Add(new Column(attributeName));
                        string value = XmlReader.ReadElementString();
                        row.SetValue(attributeName, value);
                    }
                    XmlReader.ReadEndElement();
                    yield return row;
                }
            }       
        }
        
        /// <summary>
        /// The comparison is case-sensitive, and null is returned when no column matches.
        /// </summary>
        public IColumn GetColumn(string columnName) {
            return Columns.FirstOrDefault(column => column.Name == columnName);
        }



        public IRow NewRow()
        {
            return new XmlRow();
        }


        public void AddRow(IRow row)
        {
            // The row must be an XmlRow or the cast throws.
            var singlerow = (XmlRow)row;
            // Values are written with XML escaping, and keys are upper-cased to match the NAME
            // attributes that Rows reads.
            XmlWriter.WriteLine("<RECORD>");
            foreach (var item in singlerow.Values)
            {
                XmlWriter.WriteLine(string.Format("<FIELD NAME=\"{0}\">{1}</FIELD>", item.Key.ToUpper(),
                                                  System.Security.SecurityElement.Escape(row.GetValue(item.Key).ToString())));
            }

            XmlWriter.WriteLine("</RECORD>");
        }


    }
}
