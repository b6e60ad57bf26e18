/*
 * Compact search result row: n, nst and pn are plain ints, rel is the only nullable int, and ctx
 * is a string.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class sp_ssSelectSimpleSearchResultsResult
    {
    	public int n { get; set; }
    	public int nst { get; set; }
    	public int pn { get; set; }
    	public Nullable<int> rel { get; set; }
    	public string ctx { get; set; }

        public sp_ssSelectSimpleSearchResultsResult()
        {
        }
    }
}
