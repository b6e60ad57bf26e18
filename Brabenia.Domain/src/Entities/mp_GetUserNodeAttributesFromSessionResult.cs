/*
 * Declares a flat row of a node with its type, class, optional attribute definition and value. It
 * matches the middle block of MvChildrenNodesAttribute, without ParentOid or any Nes or Ned
 * members. Name is a non-nullable string here rather than string?. The icon and link members are
 * spelled IconSRC, TreeIconSRC and HREF, and because C# names are case-sensitive they are distinct
 * from IconSrc, TreeIconSrc and Href in the Mv classes.
 */
namespace Brabenia.Domain.Entities;

public class mp_GetUserNodeAttributesFromSessionResult
{
    public int ActiveFull { get; set; }
    public int ActiveNode { get; set; }
    public int? ActiveAttribute { get; set; }
    public int? ActiveValue { get; set; }
    public int Oid { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public int ClassOid { get; set; }
    public string ClassKey { get; set; }
    public string ClassName { get; set; }
    public int TypeOid { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public int TypeSequence { get; set; }
    public int AccessControlOid { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    public int AuthorOid { get; set; }
    public int EditorOid { get; set; }
    public string IconSRC { get; set; }
    public string TreeIconSRC { get; set; }
    public string HREF { get; set; }
    /// <summary>
    /// WorkUnit is a byte, so it holds only 0 to 255.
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
    /// Every AttributeValue member is nullable and stays null when the row has no value, and the Ad
    /// and Tad ints are nullable too.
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
}
