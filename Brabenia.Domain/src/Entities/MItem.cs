/*
 * Flat item record with its type, author and editor given both as ids and as names, plus creation
 * and modification times; AccessControlOid defaults to 0.
 */
using System;
using Brabenia.Domain.Common;

namespace Brabenia.Domain.Entities
{
    public class MItem : BaseEntity<int>
    {
        public int Oid { get; set; }
        public string Name { get; set; }
        public string TypeKey { get; set; }
        public string TypeName { get; set; }
        public string Key { get; set; }
        public int AccessControlOid { get; set; } = 0;
        public DateTime Modified { get; set; }
        public DateTime Created { get; set; }
        public int AuthorOid { get; set; }
        public string AuthorName { get; set; }
        public int EditorOid { get; set; }
        public string EditorName { get; set; }
    }
}
