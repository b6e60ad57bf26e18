/*
 * Holds one string column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Entities;

public class mp_GetNodeOptionTagsByXPathAttributeFilterResult
{
    /// <summary>
    /// Column maps this to a hyphenated name that no C# identifier can spell.
    /// </summary>
    [Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
    public string XML_F52E2B6118A111d1B10500805F49916B { get; set; }
}
