/*
 * Two actions, written to XML as the lower-case 'copy' and 'clear' through XmlEnum.
 */
using System.Xml.Serialization;


namespace Brabenia.Domain.Common.Serialization;

public enum LocationAction
{
    [XmlEnum("copy")]
    Copy,

    [XmlEnum("clear")]
    Clear,
}
