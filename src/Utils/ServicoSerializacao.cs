/*
 * Converts objects to and from XML strings with XmlSerializer, and a failed read returns
 * default(T) instead of throwing.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace LORLEZA.ControleDeAcesso.Utils
{
    internal class ServicoSerializacao
    {
        internal static string SerializaObjetoParaXml<T>(object objeto)
        {
            var xml = new XmlSerializer(typeof(T));

            using (var sw = new StringWriter())
            {
                xml.Serialize(sw, objeto);
                return sw.ToString();
            }
        }

        internal static T DeserializaXmlParaObjeto<T>(string xml)
        {
            T objeto = default(T);

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                XmlTextReader xmlTextReader = new XmlTextReader(new StringReader(xml));
                // A null resolver stops the reader from fetching external resources such as
                // referenced DTDs or entities.
                xmlTextReader.XmlResolver = null;
                objeto = (T)xmlSerializer.Deserialize(xmlTextReader);
                xmlTextReader.Close();
            }            
            catch
            {
                // Any parse or conversion error is swallowed and default(T) is returned, for
                // example null for a class type.
                return objeto;
            }

            return objeto;
        }

    }
}
