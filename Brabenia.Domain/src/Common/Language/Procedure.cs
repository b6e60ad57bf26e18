using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// This element specifies a procedure that is being called to populate a fieldset area.
    /// </summary>
    [XmlRoot("procedure")]
    public class Procedure 
    {
        /// <summary>
        /// Only one parameter element is bound; further ones are ignored by the serializer.
        /// </summary>
        [XmlElement("parameter")]
        public Parameter Parameter { get; set; }
    }

}
