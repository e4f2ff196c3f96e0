/*
 * Writes any object to a UTF-8 XML file with XmlSerializer and reads it back.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace WinDia {
  public static class ObjectXML {
    public static void SerializeToXmlFile(object obj, string filename) {
      XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
      // Passing false overwrites an existing file instead of appending to it.
      using (StreamWriter streamWriter = new StreamWriter(filename, false, Encoding.UTF8)) {
        xmlSerializer.Serialize(streamWriter, obj);
      }
    }

    public static object DeserializeFromXmlFile(string filename, System.Type objectType) {
      XmlSerializer xmlSerializer = new XmlSerializer(objectType);
      using (StreamReader streamReader = new StreamReader(filename, Encoding.UTF8)) {
        // The result must be cast to objectType; a missing file or XML that does not match throws.
        return xmlSerializer.Deserialize(streamReader);
      }
    }
  }
}
