/*
 * Declares one flat row that combines a node with its type and class, an optional attribute
 * definition and value, and a nesting record, led by ParentOid. Every member is a public
 * auto-property with no behaviour. The Ad, Tad and AttributeValue ints and dates are nullable and
 * can hold null, while the node and nesting members are non-nullable and fall back to 0 or
 * DateTime.MinValue when unset. MvContainersNodesAttribute repeats the same middle block, but it
 * starts with ChildOid and stops at NedActive.
 */
namespace Brabenia.Domain.Entities;

public class MvChildrenNodesAttribute
{
    public int ParentOid { get; set; }
    public int ActiveFull { get; set; }
    public int ActiveNode { get; set; }
    public int? ActiveAttribute { get; set; }
    public int? ActiveValue { get; set; }
    public int Oid { get; set; }
    public string Key { get; set; }
    public string? Name { get; set; }
    public int ClassOid { get; set; }
    public string ClassKey { get; set; }
    public string ClassName { get; set; }
    public int TypeOid { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public int TypeSequence { get; set; }
    public int AccessControlOid { get; set; }
    /// <summary>
    /// Created and Modified are non-nullable DateTime and read as DateTime.MinValue if never
    /// assigned.
    /// </summary>
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public int AuthorOid { get; set; }
    public int EditorOid { get; set; }
    public string IconSrc { get; set; }
    public string TreeIconSrc { get; set; }
    public string Href { get; set; }
    /// <summary>
    /// WorkUnit is a byte, so it holds only 0 to 255. A larger int needs an explicit cast, which
    /// wraps in an unchecked context, so 256 becomes 0.
    /// </summary>
    public byte WorkUnit { get; set; }
    public int Searchable { get; set; }
    public int SearchTarget { get; set; }
    public int? AdOid { get; set; }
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
    public string AttributeDataType { get; set; }
    /// <summary>
    /// Each AttributeValue member is nullable, so a row can hold a node and an attribute without a
    /// value.
    /// </summary>
    public int? AttributeValueOid { get; set; }
    public int? AttributeValueEncrypted { get; set; }
    public string AttributeValueContent { get; set; }
    public DateTime? AttributeValueCreated { get; set; }
    public DateTime? AttributeValueModified { get; set; }
    public int? AttributeValueAuthorOid { get; set; }
    public string AttributeValueAuthorKey { get; set; }
    public string AttributeValueAuthorName { get; set; }
    public int? AttributeValueEditorOid { get; set; }
    public string AttributeValueEditorKey { get; set; }
    public string AttributeValueEditorName { get; set; }
    public int NesOid { get; set; }
    public int NesActive { get; set; }
    public int NedOid { get; set; }
    public int NedMaxInstances { get; set; }
    public int NedNumSpawn { get; set; }
    public int NedSequence { get; set; }
    public int NedPrimary { get; set; }
    public int NedContainer { get; set; }
    public string NedDisplayName { get; set; }
    public int NedActive { get; set; }
    public DateTime NesCreated { get; set; }
    public DateTime NesModified { get; set; }
    public int NesAuthorOid { get; set; }
    public string NesAuthorName { get; set; }
    public int NesEditorOid { get; set; }
    public string NesEditorName { get; set; }
    /// <summary>
    /// NesChildFullActive and ChildAcOid have no counterpart in MvContainersNodesAttribute.
    /// </summary>
    public int NesChildFullActive { get; set; }
    public int ChildAcOid { get; set; }
}
