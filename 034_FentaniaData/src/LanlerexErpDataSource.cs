/*
 * Implements a file-based IDataSource that treats each table as an XML file in a folder, reading
 * files that exist and creating missing ones for writing. GetTable takes the folder from
 * SourcePath, falling back to DestinationPath. It holds one current reader and one current writer,
 * closing the previous one when it switches files. Close raises Closed, then ends the current
 * writer's file with the closing TABLE tag and closes the reader.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.IO;

namespace Fentania.Data
{
    public class LanlerexErpDataSource : IDataSource
    {
        /// <summary>
        /// Only one reader and one writer are held at a time; GetTable replaces them and Close
        /// releases them.
        /// </summary>
        private System.Xml.XmlReader _xmlReader;
        private System.IO.StreamWriter _xmlWriter;
        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
        public ISchema Schema { get; set; }

        public IList<ITable> Tables { get; private set; }

        public LanlerexErpDataSource()
        {
            _xmlReader = new System.Xml.XmlTextReader("c:");
        }

        public LanlerexErpDataSource(System.Xml.XmlReader sourcexmlReader)
        {
            _xmlReader = sourcexmlReader;
        }
       
        public LanlerexErpDataSource(string sourcePath)
            : this(sourcePath, string.Empty)  {
        }

        public LanlerexErpDataSource(string sourcePath, string destinationPath) {
            SourcePath = sourcePath;
            DestinationPath = destinationPath;
            _xmlReader = new System.Xml.XmlTextReader(sourcePath);
        }

        public ITable GetTable(string tableName) {
            string rowExportPath = "";

            if (!string.IsNullOrEmpty(SourcePath))            
                rowExportPath = SourcePath;
            else if ((!string.IsNullOrEmpty(DestinationPath)))
                rowExportPath = DestinationPath;

            // The existence check decides the mode: an existing file is always opened for reading
            // and a missing one is created for writing. Example: with SourcePath D:\in and table
            // T.xml, the path is D:\in\T.xml.
            if (!System.IO.File.Exists(rowExportPath + "\\" + tableName))
            {
                ////закрываем старый
                if (_xmlWriter != null)
                {
                    // The previous file gets its closing TABLE tag before the writer is replaced,
                    // so each written file ends its root element.
                    _xmlWriter.WriteLine("</TABLE>");
                    _xmlWriter.Close();
                }

                //создаем новый для записи
                string fileName = rowExportPath + "\\" + tableName;
                // Code page 866 matches the CP866 encoding declared in the XML header written
                // next.
                _xmlWriter = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.GetEncoding(866));
                _xmlWriter.WriteLine("<?xml version=\"1.0\" encoding=\"CP866\"?>");
                _xmlWriter.WriteLine("<TABLE>");

                return new XmlTable(_xmlWriter);
            }
            else
            {
                if (_xmlReader != null)
                    _xmlReader.Close();
                _xmlReader = new System.Xml.XmlTextReader(rowExportPath + "\\" + tableName);
                if (_xmlReader != null)
                {
                    // ReadStartElement skips past the XML declaration, requires the root to be
                    // TABLE and leaves the reader on the first RECORD for XmlTable.Rows.
                    _xmlReader.ReadStartElement("TABLE");
                    return CreateTable(tableName);
                }
                return null;
            }
        }

        private ITable CreateTable(string tableName)
        {
            return new XmlTable(_xmlReader);
        }

        public void Open() {
        }
        public void Close() {
            // Closed is raised before the streams are closed, so its handlers run while the files
            // are still open.
            OnClosed();

            if (_xmlWriter != null) {
                _xmlWriter.WriteLine("</TABLE>");
                _xmlWriter.Close();
            }

            if (_xmlReader != null) {
                _xmlReader.Close();
            }
        }
        public event EventHandler<EventArgs> Opened;
        protected virtual void OnOpened()
        {
            var handler = Opened;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> Closed;
        protected virtual void OnClosed()
        {
            var handler = Closed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        public void InitializeTables()
        {
            // Replaces Tables with a new empty list; GetTable does not add to it.
            Tables = new List<ITable>();
        }
    }
}
