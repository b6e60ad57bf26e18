/*
 * Flat pairing of a record's author and editor, each given by Oid, key and display name.
 */
namespace Brabenia.Domain.Entities
{
    public class MAuthorInfo
    {
        public int AuthorOid { get; set; }
        public string AuthorKey { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorKey { get; set; }
        public string EditorName { get; set; }
    }
}
