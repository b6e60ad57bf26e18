/*
 * Holds one display parameter as a key and a value; it is marked obsolete in favour of XML
 * parameters in the display configuration.
 */
namespace Brabenia.Domain.Entities
{
    [Obsolete("Prefer integrated Xml Parameters under MDisplay.XmlConfig")]
    public class MDisplayParameter
    {
        public int DisplayParametersOid { get; set; }
        public string DisplayKey { get; set; }
        public string ParameterKey { get; set; }
        public string Value { get; set; }
    }
}
