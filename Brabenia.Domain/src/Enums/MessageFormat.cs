using System.Xml.Serialization;

namespace Brabenia.Domain.Enums
{
    /// <summary>
    /// Message format to be transmitted.
    /// </summary>
    public enum MessageFormat
    {
        /// <summary>
        /// The numeric values are fixed, so stored formats keep their meaning.
        /// </summary>
        [XmlEnum]
        PlainText = 0,
        [XmlEnum]
        Xml = 1,
        [XmlEnum]
        Html = 2,
    }
}
