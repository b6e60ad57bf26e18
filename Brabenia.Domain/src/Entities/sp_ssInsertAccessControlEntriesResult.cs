/*
 * Holds two nullable strings, vchrXPath and vchrAttributeKey, per result row.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssInsertAccessControlEntriesResult
    {
        public string? vchrXPath { get; set; }

        public string? vchrAttributeKey { get; set; }
    }
}
