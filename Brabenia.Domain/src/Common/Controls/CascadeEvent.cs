/*
 * Carries a control key, serialized under the JSON name "controlKey".
 */
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.Controls
{
    public class CascadeEvent
    {
        [JsonPropertyName("controlKey")]
        public string ControlKey { get; set; }
    }
}
