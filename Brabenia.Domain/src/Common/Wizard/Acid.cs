/*
 * Parameter subtype whose XmlRoot element name is acid.
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("acid")]
public class Acid : Parameter
{
}
