/*
 * Maps the catalog XML element onto Parameter, adding no members.
 */
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("catalog")]
    public class Catalog : Parameter
    {
    }
}
