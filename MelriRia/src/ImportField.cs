/*
 * Turns one Field element of an import map into a column definition with a name, a type and a
 * width, which FlatFile later uses to pad, cut or quote each value.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;

namespace MelriRia
{
    public class ImportField
    {
        public string name { get; set; }
        public IMPORT_FIELD_TYPE field_type { get; set; }
        public int field_length { get; set; }
        public string value { get; set; }

        // returns updated anonCounter value
        public int parsenode(XmlNode node, int anonCounter)
        {
            // parse field definitions from import definition
            if (((XmlElement)node).HasAttribute("Name"))
            {
                name = node.Attributes["Name"].Value;
            }
            else
            {
                String namePrefix = "Anonymous";
                // Post-increment: with anonCounter 1 the name becomes Anonymous1 and 2 is
                // returned, so the caller must pass the returned value into the next call to keep
                // numbers distinct.
                int val = anonCounter++;
                name = namePrefix + val.ToString();
            }

            // Matching is case-sensitive, so any other Type text, such as Alpha, becomes UNKNOWN.
            switch (node.Attributes["Type"].Value)
            {
                case "alpha":
                    field_type = IMPORT_FIELD_TYPE.ALPHA;
                    break;
                case "numeric":
                    field_type = IMPORT_FIELD_TYPE.INTEGER;
                    break;
                case "decimal":
                    field_type = IMPORT_FIELD_TYPE.DECIMAL;
                    break;
                case "csv":
                    field_type = IMPORT_FIELD_TYPE.CSV;
                    break;
                default:
                    field_type = IMPORT_FIELD_TYPE.UNKNOWN;
                    break;
            }
            // A Width that isn't an integer makes int.Parse throw.
            field_length = int.Parse(node.Attributes["Width"].Value);

            return anonCounter;
        }
    }
}
