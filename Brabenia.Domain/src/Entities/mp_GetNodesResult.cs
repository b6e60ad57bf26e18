/*
 * Holds one flat row per node with its identity, access control number, timestamps, class and type
 * (including display key and sequence), icons, link, search settings, and author and editor as
 * number, key and name. Every number and date is non-nullable, so each reads 0 or
 * DateTime.MinValue when unset.
 */
using System;

namespace Brabenia.Domain.Entities;

public class mp_GetNodesResult
{
    public int Oid { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// ActiveFull sits with separate ActiveClass, ActiveType and ActiveNode values, all plain ints.
    /// </summary>
    public int ActiveFull { get; set; }
    public int ActiveClass { get; set; }
    public int ActiveType { get; set; }
    public int ActiveNode { get; set; }
    public int AccessControlOid { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public int ClassOid { get; set; }
    public string ClassKey { get; set; }
    public string ClassName { get; set; }
    public int TypeOid { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public string TypeDisplayKey { get; set; }
    public int TypeSequence { get; set; }
    public string IconSRC { get; set; }
    public string TreeIconSRC { get; set; }
    public string HREF { get; set; }
    public byte WorkUnit { get; set; }
    public int Searchable { get; set; }
    public int SearchTarget { get; set; }
    public int AuthorOid { get; set; }
    public string AuthorKey { get; set; }
    public string AuthorName { get; set; }
    public int EditorOid { get; set; }
    public string EditorKey { get; set; }
    public string EditorName { get; set; }
}
