/*
 * Parameter subtype whose XmlRoot element name is catalog.
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("catalog")]
public class Catalog : Parameter
{
}
