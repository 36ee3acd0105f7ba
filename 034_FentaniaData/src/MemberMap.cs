/*
 * Describes how one member of a persistent class maps to a column: the member's name and type
 * name, the column's name and type name, and an expression string. WriteXml always writes all five
 * values as child elements, and ReadXml reads them back in any order, skipping unknown children.
 * CreateDefault builds a map from XAF member metadata and names the column after the member.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.ExpressApp.DC;

namespace Fentania.Data
{
    /// <summary>
    /// Описывает структуру для сопоставления свойств
    /// </summary>
    public class MemberMap : IMemberMap, IXmlSerializable
    {
        #region Properties 

        /// <summary>
        /// Название свойства
        /// </summary>
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// Полное название класса типа свойства
        /// </summary>
        public string MemberTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Название столбца в таблице, соответствующий этому свойству
        /// </summary>
        /// <remarks>Пустая строка - свойство не будет сохранятьcя</remarks>
        public string ColumnName
        {
            get;
            set;
        }

        /// <summary>
        /// Тип столбца в таблице, соответствующий этому свойству
        /// </summary>
        public string ColumnTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// Правило по которому объект будет добавлен в заполнятель списка объектов
        /// </summary>
        public String MemberExpression
        {
            get;
            set;
        }
        #endregion
        #region Constructors


        /// <summary>
        /// This constructor leaves MemberTypeName, ColumnTypeName and MemberExpression null.
        /// </summary>
        public MemberMap(string memberName, string columnName)
        {
            MemberName = memberName;
            ColumnName = columnName;
        }

        public MemberMap(string memberName, string memberTypeName, string columnName, string columnTypeName)
        {
            this.MemberName = memberName;
            this.MemberTypeName = memberTypeName;
            this.ColumnName = columnName;
            this.ColumnTypeName = columnTypeName;
        }

        /// <summary>
        /// XmlSerializer needs this constructor to create an instance before it calls ReadXml.
        /// </summary>
        public MemberMap()
        {
        }
        #endregion
        #region IXmlSerializable

        public XmlSchema GetSchema() { return null; }

        public void ReadXml(XmlReader reader)
        {
            // The reader is on the MemberMap element itself, so this method consumes it up to its
            // end tag. Each ReadElementString reads the element the reader is on and moves to the
            // next one.
            reader.ReadStartElement("MemberMap");
            while (reader.IsStartElement())
            {
                switch (reader.Name)
                {
                    case "MemberName":
                        MemberName = reader.ReadElementString();
                        break;
                    case "MemberTypeName":
                        MemberTypeName = reader.ReadElementString();
                        break;
                    case "ColumnName":
                        ColumnName = reader.ReadElementString();
                        break;
                    case "ColumnTypeName":
                        ColumnTypeName = reader.ReadElementString();
                        break;
                    case "MemberExpression":
                        MemberExpression = reader.ReadElementString();
                        break;
                    default:
                        reader.Skip();
                        break;
                }
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // WriteElementString writes a null value as an empty element, so a null property reads
            // back as an empty string rather than null. Schema.Validate treats a non-null blank
            // MemberTypeName as an error.
            writer.WriteElementString("MemberName", MemberName);
            writer.WriteElementString("MemberTypeName", MemberTypeName);
            writer.WriteElementString("ColumnName", ColumnName);
            writer.WriteElementString("ColumnTypeName", ColumnTypeName);
            writer.WriteElementString("MemberExpression", MemberExpression);
        }
        #endregion
        #region Methods 

        /// <summary>
        /// Создает объект с начальными установками на основе информации о члене типа
        /// </summary>
        /// <param name="memberInfo">Информация о члене типа</param>
        /// <returns>Сопоставление члена типа</returns>
        public static IMemberMap CreateDefault(IMemberInfo memberInfo)
        {
            if (memberInfo == null)
            {
                throw new ArgumentNullException("memberInfo");
            }
            // For a member Price of type System.Decimal, this gives Price as both MemberName and
            // ColumnName and System.Decimal as both type names; MemberExpression is left null.
            MemberMap mMap = new MemberMap()
            {
                MemberName = memberInfo.Name,
                MemberTypeName = memberInfo.MemberType.FullName,
                ColumnName = memberInfo.Name,
                ColumnTypeName = memberInfo.MemberType.FullName
            };
            return mMap;
        }
        #endregion
    }    
}
