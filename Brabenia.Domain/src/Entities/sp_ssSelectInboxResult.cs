/*
 * Holds three int values, n, nst and pn, each defaulting to 0.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectInboxResult
{
    public int n { get; set; }
    public int nst { get; set; }
    public int pn { get; set; }
}
