/*
 * Declares a mutable class made only of public auto-properties, with no logic, so values are only
 * assigned and read. ActiveFull, AdActive, TadActive, TypeActive, AdOnNode and AdSearchable are
 * plain int rather than bool, so any integer can be stored in them, and nothing here limits them
 * to zero or one.
 */
namespace Brabenia.Domain.Entities;

public class MvAttributesDefinition
{
    public int ActiveFull { get; set; }
    public int TypeOid { get; set; }
    /// <summary>
    /// String properties written without ? have no initializer, so they hold null until assigned.
    /// </summary>
    public string TypeKey { get; set; }
    public int AdOid { get; set; }
    public int AdActive { get; set; }
    public int TadActive { get; set; }
    public int TypeActive { get; set; }
    public int AdOnNode { get; set; }
    public int AdSearchable { get; set; }
    public int AdSequence { get; set; }
    /// <summary>
    /// AdCreated, AdModified, TadCreated and TadModified are non-nullable DateTime, so they read as
    /// DateTime.MinValue if never set.
    /// </summary>
    public DateTime AdCreated { get; set; }
    public DateTime AdModified { get; set; }
    public int TadOid { get; set; }
    public string? TadDisplayName { get; set; }
    public int? TadEncrypted { get; set; }
    public string? TadDefaultValue { get; set; }
    public int TadSequence { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string DataType { get; set; }
    public int TadAuthorOid { get; set; }
    public string TadAuthorKey { get; set; }
    public string TadAuthorName { get; set; }
    public int TadEditorOid { get; set; }
    public string TadEditorKey { get; set; }
    public string TadEditorName { get; set; }
    public DateTime TadCreated { get; set; }
    public DateTime TadModified { get; set; }
}
