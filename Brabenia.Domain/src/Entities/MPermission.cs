/*
 * Permission definition with key, name, abbreviation and sequence, UTC audit times, and author and
 * editor ids, plus the access entries using it. Inherit is stored as a byte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brabenia.Domain.Entities
{
    public class MPermission
    {
        public int Oid { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Abbreviation { get; set; }
        public byte Inherit { get; set; }
        public int Sequence { get; set; }
        public DateTime CreatedUtc { get; set; }
        public DateTime ModifiedUtc { get; set; }
        public int AuthorOid { get; set; }
        public int EditorOid { get; set; }

        public virtual ICollection<MAccessEntry> AccessEntries { get; set; } = new List<MAccessEntry>();
    }
}
