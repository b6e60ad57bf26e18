/*
 * Join entity pairing an access control with an access entry by their Oids. It carries its own
 * created/modified times and author/editor Oids rather than inheriting an audit base.
 */
using System;

namespace Brabenia.Domain.Entities
{
    public class MAccessControlAccessEntry
    {
        public int AccessControlOid { get; set; }
        public int AccessEntryOid { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime ModifiedUtc { get; set; }
        public int AuthorOid { get; set; }
        public int EditorOid { get; set; }

        public virtual MAccessControl AccessControl { get; set; }
        public virtual MAccessEntry AccessEntry { get; set; }
    }
}
