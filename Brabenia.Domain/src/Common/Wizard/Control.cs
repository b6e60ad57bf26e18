using System.Xml.Serialization;

namespace Brabenia.Domain.Common.Wizard;

/// <summary>
/// Parameter read from and written to a &lt;control&gt; element.
/// </summary>
[XmlRoot("control")]
public class Control : Parameter
{
}
