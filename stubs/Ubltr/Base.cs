// Stands in for the UBL-TR document class library (hm.common.Ubltr), which no package registry serves here.
// Base: the UBL 2.1 namespaces and the XmlSerializer work behind Serialize/SerializeF/Deserialize/DeserializeF/SaveToFile.

using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace hm.common.Ubltr.Base
{
    /// <summary>XML namespaces of the UBL 2.1 schemas.</summary>
    public static class UblNamespaces
    {
        public const string Invoice = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        public const string DespatchAdvice = "urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2";
        public const string ReceiptAdvice = "urn:oasis:names:specification:ubl:schema:xsd:ReceiptAdvice-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Udt = "urn:oasis:names:specification:ubl:schema:xsd:UnqualifiedDataTypes-2";
    }

    /// <summary>Reads and writes UBL documents with XmlSerializer, as UTF-8 text with the usual cac/cbc/ext prefixes.</summary>
    public static class UblXml
    {
        static readonly ConcurrentDictionary<Type, XmlSerializer> serializers = new ConcurrentDictionary<Type, XmlSerializer>();

        static XmlSerializer For(Type t) => serializers.GetOrAdd(t, x => new XmlSerializer(x));

        static XmlSerializerNamespaces Prefixes(Type t)
        {
            var root = (XmlRootAttribute)Attribute.GetCustomAttribute(t, typeof(XmlRootAttribute));
            var ns = new XmlSerializerNamespaces();
            ns.Add("", root.Namespace);
            ns.Add("cac", UblNamespaces.Cac);
            ns.Add("cbc", UblNamespaces.Cbc);
            ns.Add("ext", UblNamespaces.Ext);
            return ns;
        }

        static void Write(object document, Stream stream, bool indent)
        {
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = indent };
            using (var writer = XmlWriter.Create(stream, settings))
                For(document.GetType()).Serialize(writer, document, Prefixes(document.GetType()));
        }

        public static string Serialize(object document, bool indent)
        {
            using (var ms = new MemoryStream())
            {
                Write(document, ms, indent);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static T Deserialize<T>(string xml)
        {
            // A leading byte order mark left in the text by a UTF-8 decode is not XML.
            using (var reader = new StringReader(xml.TrimStart('\uFEFF')))
                return (T)For(typeof(T)).Deserialize(reader);
        }

        public static void SaveToFile(object document, string path)
        {
            using (var fs = File.Create(path))
                Write(document, fs, true);
        }
    }
}
