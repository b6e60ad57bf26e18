using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Extensions;

/// <summary>
/// XmlSerializer round trip of objects to and from XML text.
/// </summary>
public static class XmlExtensions
{
    private static readonly XmlWriterSettings _writerSettings = new()
    {
        OmitXmlDeclaration = true,
        Indent = false
    };

    /// <summary>
    /// The object as XML text. The runtime type is serialized, so a subclass keeps its own root
    /// element and members; [XmlRoot] names are honoured ("valueinfo", "nodesContext"). No XML
    /// declaration and no xsi/xsd namespace declarations are written.
    /// </summary>
    /// <exception cref="ArgumentNullException">obj is null.</exception>
    public static string ToXml<T>(this T obj)
    {
        if (obj == null) throw new ArgumentNullException(nameof(obj));

        var serializer = new XmlSerializer(obj.GetType());
        var namespaces = new XmlSerializerNamespaces();
        namespaces.Add(string.Empty, string.Empty);

        using var stringWriter = new StringWriter(CultureInfo.InvariantCulture);
        using (var xmlWriter = XmlWriter.Create(stringWriter, _writerSettings))
        {
            serializer.Serialize(xmlWriter, obj, namespaces);
        }
        return stringWriter.ToString();
    }

    /// <summary>
    /// The object of type T read from XML text written by ToXml (or any XML of the same shape).
    /// </summary>
    /// <exception cref="ArgumentNullException">xml is null.</exception>
    /// <exception cref="InvalidOperationException">The text is not XML of type T.</exception>
    public static T FromXml<T>(this string xml)
    {
        if (xml == null) throw new ArgumentNullException(nameof(xml));

        var serializer = new XmlSerializer(typeof(T));
        using var stringReader = new StringReader(xml);
        using var xmlReader = XmlReader.Create(stringReader);
        return (T)serializer.Deserialize(xmlReader);
    }
}
