/*
 * Maps the control XML element onto Parameter, adding no members.
 */
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    [XmlRoot("control")]
    public class Control : Parameter
    {
    }

}
