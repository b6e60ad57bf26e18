/*
 * Parameter subtype for attribute elements; Lookup keeps a list of them.
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

[XmlRoot("attribute")]
public class Attribute : Parameter
{
}
