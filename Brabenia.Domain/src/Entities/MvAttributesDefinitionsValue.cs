/*
 * Declares a property-only class that puts attribute-definition members next to an optional value.
 * Every Value-prefixed member is nullable, so a row can carry a definition with no value and those
 * members stay null. The Ad- and Tad-prefixed ints here are non-nullable, unlike the int? members
 * of the same names in the node classes, so they read as 0 when unset.
 */
namespace Brabenia.Domain.Entities;

public class MvAttributesDefinitionsValue
{
    public int AdOid { get; set; }
    public int ActiveFull { get; set; }
    public int AdActive { get; set; }
    public int AdOnNode { get; set; }
    public int AdSearchable { get; set; }
    public int AdSequence { get; set; }
    public int TadOid { get; set; }
    public string TadDisplayName { get; set; }
    public int? TadEncrypted { get; set; }
    public string TadDefaultValue { get; set; }
    public int TadActive { get; set; }
    public int TadSequence { get; set; }
    public int Active { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string  DataType { get; set; }
    /// <summary>
    /// Because ValueOid is int?, a null is distinguishable from an id of 0, which a plain int could
    /// not offer.
    /// </summary>
    public int? ValueOid { get; set; }
    public int? ValueActive { get; set; }
    public int? ValueEncrypted { get; set; }
    public string? ValueContent { get; set; }
    public DateTime? ValueCreationInfoCreated { get; set; }
    public DateTime? ValueCreationInfoModified { get; set; } 
    public int? ValueCreationInfoAuthorOid { get; set; }
    public string? ValueCreationInfoAuthorKey { get; set; }
    public string? ValueCreationInfoAuthorName { get; set; }
    public int? ValueCreationInfoEditorOid { get; set; }
    public string? ValueCreationInfoEditorKey { get; set; }
    public string? ValueCreationInfoEditorName { get; set; }
    public int NodeOid { get; set; }
    public string TypeKey { get; set; }
    public string ClassKey { get; set; }
}
