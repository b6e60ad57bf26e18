/*
 * Holds one string, mapped by Column to the NEWSEARCH column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Entities;

public class sp_ssSelectSearchResultResult
{
    [Column("NEWSEARCH")]
    public string NEWSEARCH { get; set; }
}
