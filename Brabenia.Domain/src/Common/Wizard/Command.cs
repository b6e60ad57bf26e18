/*
 * Parameter subtype whose XmlRoot element name is command.
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("command")]
public class Command : Parameter
{
}
