using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// This element provides a means of identifying items in the list other than with element text.
    /// </summary>
    [XmlRoot("listitem")]
    public class ListItem : Parameter
    {

        /// <summary>
        /// This element is displayed in a list control.
        /// </summary>
        [XmlAttribute("display")]
        public string Display { get; set; }

    }

}
