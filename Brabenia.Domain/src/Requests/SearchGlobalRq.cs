/*
 * A paged global search request that requires a phrase and defaults Category to "All Categories".
 * It also reports whether both ordering fields pass IsUseful.
 */
using Brabenia.Domain.Common.Extensions;
using System;

namespace Brabenia.Domain.Requests
{
    public class SearchGlobalRq
    {
        public SearchGlobalRq(string phrase)
        {
            // Only null is rejected; any other string, including whitespace, is kept as given.
            if (phrase == null)
                throw new ArgumentNullException("phrase");

            this.Phrase = phrase;
        }

        public string Phrase { get; set; }
        public string Category { get; set; } = "All Categories";
        public string? OrderByColumn { get; set; }
        public string? OrderByDirection { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }

        public bool HasOrderDetails()
        {
            return this.OrderByColumn.IsUseful() && this.OrderByDirection.IsUseful();
        }
    }    
}
