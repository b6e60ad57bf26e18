/*
 * Two method view modes, written to XML as "editable" and "readOnly".
 */
using System.Xml.Serialization;

namespace Brabenia.Domain.Enums;

public enum MethodViewMode
{
        [XmlEnum("editable")]
        Editable,
        [XmlEnum("readOnly")]
        ReadOnly
}
