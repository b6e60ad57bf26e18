/*
 * Declares a property-only row that pairs a parent type, given only by ParentTypeOid and
 * ParentTypeKey, with a second type carrying its class, display and audit data, plus an optional
 * attribute definition. ActiveFull, NedActiveFull and TadActiveFull are three separate int values
 * stored side by side, and none is derived from the others here. The Ad and Tad members, including
 * the author and editor ids, are int? or strings and hold null when unset, while the type members
 * fall back to 0 or DateTime.MinValue.
 */
namespace Brabenia.Domain.Entities;

public class MvChildrenTypesAttribute
{
    public int ParentTypeOid { get; set; }
    public string ParentTypeKey { get; set; }
    public int ActiveFull { get; set; }
    public int NedActiveFull { get; set; }
    public int TadActiveFull { get; set; }
    public int NedOid { get; set; }
    public int NedMaxInstances { get; set; }
    public int NedNumSpawn { get; set; }
    public int NedSequence { get; set; }
    public int NedPrimary { get; set; }
    public int NedContainer { get; set; }
    public string NedDisplayName { get; set; }
    public int TypeOid { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public int ClassOid { get; set; }
    public string ClassKey { get; set; }
    public string ClassName { get; set; }
    public string DisplayKey { get; set; }
    public int TypeSequence { get; set; }
    public string IconSrc { get; set; }
    public string TreeIconSrc { get; set; }
    public string Href { get; set; }
    /// <summary>
    /// WorkUnit is a byte, so it is limited to 0 to 255.
    /// </summary>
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
    public int? AdOnNode { get; set; }
    public int? AdSearchable { get; set; }
    public int? AdSequence { get; set; }
    /// <summary>
    /// The Tad-prefixed ids here are int?, so they are null when the row carries no attribute
    /// definition.
    /// </summary>
    public int? TadOid { get; set; }
    public string TadDisplayName { get; set; }
    public int? TadEncrypted { get; set; }
    public string TadDefaultValue { get; set; }
    public int? TadSequence { get; set; }
    public string AttributeKey { get; set; }
    public string AttributeName { get; set; }
    public string DataType { get; set; }
    public int? TadAuthorOid { get; set; }
    public string TadAuthorKey { get; set; }
    public string TadAuthorName { get; set; }
    public int? TadEditorOid { get; set; }
    public string TadEditorKey { get; set; }
    public string TadEditorName { get; set; }
}
