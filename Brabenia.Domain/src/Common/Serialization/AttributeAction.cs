/*
 * Two attribute actions, written to XML as the lower-case 'set' and 'clear' through XmlEnum.
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Serialization;


public enum AttributeAction
{
    [XmlEnum("set")]
    Set,

    [XmlEnum("clear")]
    Clear
}
