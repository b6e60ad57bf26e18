/*
 * Holds one nullable string from a single column whose hyphenated name is given through Column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Entities;

public class sp_ssSelectQueueCountsResult
{
    [Column("XML_F52E2B61-18A1-11d1-B105-00805F49916B")]
    public string? XML_F52E2B6118A111d1B10500805F49916B { get; set; }
}
