using Brabenia.Domain.Common.Controls;
using Brabenia.Domain.Common.Extensions;
using Brabenia.Domain.Entities;
using Newtonsoft.Json;

namespace Brabenia.Domain.Common.Controls
{
    /// <summary>
    /// Class that contain the ValueString
    /// </summary>
    public class TriggerControlValue
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TriggerControlValue(string? valueString)
        {
            // Stores the raw value as given; null is kept, not turned into an empty string.
            ValueString = valueString;
        }
        /// <summary>
        /// Value string property
        /// </summary>
        public string? ValueString { get; }
    }
}
