/*
 * Models view elements for Newtonsoft JSON as a wrapper list of items, each carrying identity,
 * region, a child Oid and XPath settings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Brabenia.Domain.Models
{
    /// <summary>
    /// JsonProperty names pin the Newtonsoft wire names, so renaming a C# property does not change
    /// the JSON.
    /// </summary>
    public class ViewElementsVm
    {
        /// <summary>
        /// The list starts empty, so a payload without ItemsView still yields a non-null list.
        /// </summary>
        [JsonProperty("ItemsView")]
        public List<ViewElementsDto> ItemsView { get; set; } = new List<ViewElementsDto>();
    }

    public class ViewElementsDto
    {
        [JsonProperty("Oid")]
        public int Oid { get; set; }

        [JsonProperty("Name")]
        public string? Name { get; set; }

        [JsonProperty("Alias")]
        public string? Alias { get; set; }

        [JsonProperty("Key")]
        public string? Key { get; set; }

        [JsonProperty("Region")]
        public string? Region { get; set; }

        /// <summary>
        /// A non-nullable int, so an absent value reads as 0.
        /// </summary>
        [JsonProperty("ChildOid")]
        public int ChildOid { get; set; }

        [JsonProperty("Xpath")]
        public string? Xpath { get; set; }

        [JsonProperty("XpathDirection")]
        public string? XpathDirection { get; set; }

        [JsonProperty("XpathKind")]
        public string? XpathKind { get; set; }

        /// <summary>
        /// Nullable, so an omitted ForceLoad stays distinct from an explicit false.
        /// </summary>
        [JsonProperty("ForceLoad")]
        public bool? ForceLoad { get; set; }                
    }
}
