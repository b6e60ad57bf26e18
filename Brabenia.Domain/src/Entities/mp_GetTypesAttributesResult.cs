/*
 * Holds one flat row pairing a type, with its class, display key, sequence, icons, link, search
 * settings and audit info, with an optional attribute definition. Type properties are
 * non-nullable; from AdOid on, every number and date is nullable, so a type with no attribute
 * still fits in one row. It carries the same Ad* and Tad* properties as mp_GetTypeAttributesResult
 * in nullable form, with Key and Name named AttributeKey and AttributeName, plus AdActiveFull.
 */
using System;

namespace Brabenia.Domain.Entities;

public class mp_GetTypesAttributesResult
{
    public int ActiveFull { get; set; }
    public int TypeOid { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    /// <summary>
    /// ActiveClass and ActiveType are required here, while TypeActive further down is int? and can
    /// be null.
    /// </summary>
    public int ActiveClass { get; set; }
    public int ActiveType { get; set; }
    public int ClassOid { get; set; }
    public string ClassKey { get; set; }
    public string ClassName { get; set; }
    public string DisplayKey { get; set; }
    public int Sequence { get; set; }
    public string IconSRC { get; set; }
    public string TreeIconSRC { get; set; }
    public string HREF { get; set; }
    public byte WorkUnit { get; set; }
    public int Searchable { get; set; }
    public int SearchTarget { get; set; }
    public int TypeAuthorOid { get; set; }
    public string TypeAuthorKey { get; set; }
    public string TypeAuthorName { get; set; }
    public int TypeEditorOid { get; set; }
    public string TypeEditorKey { get; set; }
    public string TypeEditorName { get; set; }
    public DateTime TypeCreated { get; set; }
    public DateTime TypeModified { get; set; }
    public int? AdOid { get; set; }
    public int? AdActive { get; set; }
    public int? TadActive { get; set; }
    public int? TypeActive { get; set; }
    /// <summary>
    /// AdActiveFull appears only in this class among these row types.
    /// </summary>
    public int? AdActiveFull { get; set; }
    public int? AdOnNode { get; set; }
    public int? AdSearchable { get; set; }
    public int? AdSequence { get; set; }
    public int? TadOid { get; set; }
    public string TadDisplayName { get; set; }
    public int? TadEncrypted { get; set; }
    public string TadDefaultValue { get; set; }
    public int? TadSequence { get; set; }
    public string AttributeKey { get; set; }
    public string AttributeName { get; set; }
    public DateTime? AdCreated { get; set; }
    public DateTime? AdModified { get; set; }
    public string DataType { get; set; }
    public int? TadAuthorOid { get; set; }
    public string TadAuthorKey { get; set; }
    public string TadAuthorName { get; set; }
    public int? TadEditorOid { get; set; }
    public string TadEditorKey { get; set; }
    public string TadEditorName { get; set; }
    public DateTime? TadCreated { get; set; }
    public DateTime? TadModified { get; set; }
}
