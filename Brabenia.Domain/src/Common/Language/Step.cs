/*
 * A parameter that carries a Metadata child of control key/value entries. The constructor creates
 * it empty, so SetMetadataValue still works when the XML has no metadata element.
 */
using Brabenia.Domain.Configuration;
using Brabenia.Domain.Configuration.Xml;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Language
{
    /// <summary>
    /// Represent a Brabenia language resource from for Brabenia Engine. 
    /// </summary>
    [XmlRoot("step")]
    [DebuggerDisplay("Step: {Key}")]
    public class Step : Parameter
    {
        public Step()
        {
            Metadata = new Metadata();
        }

        [XmlElement("metadata")]
        public Metadata Metadata { get; set; }
        public void SetMetadataValue(string key, object value)
        {
            // Delegates to Metadata.SetControlValue, which adds the control when the key is
            // missing.
            this.Metadata.SetControlValue(key, value);
        }
    }



}
