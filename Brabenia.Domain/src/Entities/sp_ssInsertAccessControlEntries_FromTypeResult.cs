/*
 * Same two nullable strings as sp_ssInsertAccessControlEntriesResult: vchrXPath, vchrAttributeKey.
 */
namespace Brabenia.Domain.Entities
{
    public class sp_ssInsertAccessControlEntries_FromTypeResult
    {
        public string? vchrXPath { get; set; }

        public string? vchrAttributeKey { get; set; }
    }
}
