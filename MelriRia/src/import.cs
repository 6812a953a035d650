/*
 * Reads an XML import map from a file into named lists of column definitions, plus an optional
 * one-character delimiter, which FlatFile uses to lay out rows.
 */
using System.Collections.Generic;

namespace MelriRia
{
    public class Import
    {
        public Dictionary<string, List<ImportField>> fields { get; set; }
        public char? fieldDelimiter { get; set; }

        /*  XML Schema
         <ImportMap>
              <Separator Value="|" />
              <FieldList Name="Sales">
                  <Field Name="Account" Type="numeric" Width="11" />
                  <Field Width="30" Type="alpha" />
                  <Field Width="30" Type="alpha" />
              </FieldList>
        </ImportMap>
        */
        public Import(string schemaFile)
        {
            fields = new Dictionary<string, List<ImportField>>();

            System.Xml.XmlDocument parseMap = new System.Xml.XmlDocument();
            parseMap.Load(schemaFile);

            if (parseMap == null)
                throw new System.Exception($"Flat File import: parseMap.Load for {schemaFile} returned null!");

            // One counter runs across every FieldList, so unnamed fields are numbered Anonymous1,
            // Anonymous2 and so on over the whole map, not per list.
            int anonCounter = 1;



            // At least one FieldList under the ImportMap root is required; without one this throws
            // before any field is read.
            if (parseMap.SelectSingleNode("/ImportMap/FieldList") == null)
                throw new System.Exception("Flat File import: could not find //ImportMap//FieldList node");

            // set delimiter
            System.Xml.XmlNode SepNode = parseMap.SelectSingleNode("/ImportMap/Separator");
            fieldDelimiter = null;
            // Only the first character of Value is kept, so || gives |. With no Separator or an
            // empty Value, fieldDelimiter stays null and FlatFile writes no delimiters.
            if (SepNode != null && SepNode.Attributes["Value"].Value.Length > 0)
                fieldDelimiter = SepNode.Attributes["Value"].Value[0];


            System.Xml.XmlNodeList mapTypeNodeList = parseMap.SelectNodes("/ImportMap/FieldList");

            foreach (System.Xml.XmlNode mapNode in mapTypeNodeList)
            {
                System.Xml.XmlNodeList fieldList = mapNode.SelectNodes("Field");

                List<ImportField> newFields = new List<ImportField>();

                foreach (System.Xml.XmlNode fieldNode in fieldList)
                {
                    ImportField field = new ImportField();

                    anonCounter = field.parsenode(fieldNode, anonCounter);
                    newFields.Add(field);
                }

                // Each FieldList needs a unique Name, since a repeated one makes Dictionary.Add
                // throw ArgumentException.
                fields.Add(mapNode.Attributes["Name"].Value, newFields);
            }
        }
    }
}
