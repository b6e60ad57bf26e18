/*
 * Maps the attribute XML element onto Parameter, adding no members of its own.
 */
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("attribute")]
    public class Attribute : Parameter
    {
    }

}
