/*
 * Carries a node with its type, author and editor as plain properties; unset dates are
 * DateTime.MinValue and unset oids are 0.
 */
namespace Brabenia.WebUI.Shared.Nodes;

/// <summary>
/// A node with its type, author and editor.
/// </summary>
public class MNodeDto
{
    public int Oid { get; set; }
    public string Key { get; set; }
    public string Name { get; set; }
    public string TypeKey { get; set; }
    public string TypeName { get; set; }
    public string ClassKey { get; set; }
    public int Acid { get; set; }
    public DateTime Created { get; set; }
    public DateTime Modified { get; set; }
    /// <summary>
    /// These zone copies are independent of Created and Modified; nothing here fills them, as
    /// MMTimeZone.GetTimeZone would from a zone id.
    /// </summary>
    public DateTime CreatedTimeZone { get; set; }
    public DateTime ModifiedTimeZone { get; set; }
    public int AuthorOid { get; set; }
    public string AuthorKey { get; set; }
    public string AuthorName { get; set; }
    public int EditorOid { get; set; }
    public string EditorKey { get; set; }
    public string EditorName { get; set; }
    public bool IsWorkUnit { get; set; }
    public bool HasAttributes { get; set; }
}
