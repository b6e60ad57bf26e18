/*
 * One inbox row with an optional queue id and name, followed by node, type and class fields,
 * icons, link, audit values, nesting ids and display name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectInboxByClassResult
{
    /// <summary>
    /// iQueueID and vchrQueueName are nullable, so a row may carry no queue.
    /// </summary>
    public int? iQueueID { get; set; }
    public string? vchrQueueName { get; set; }
    public int iNodeID { get; set; }
    public string? vchrNodeKey { get; set; }
    public int iTypeID { get; set; }
    public string? vchrName { get; set; }
    public int iActive { get; set; }
    public int iAccessControlID { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    public int iClassID { get; set; }
    /// <summary>
    /// The four type and class key and name strings are non-nullable but start as null until
    /// assigned.
    /// </summary>
    public string vchrTypeKey { get; set; }
    public string vchrTypeName { get; set; }
    public string? vchrIconSRC { get; set; }
    public string? vchrTreeIconSRC { get; set; }
    public string? vchrHREF { get; set; }
    public byte iWorkUnit { get; set; }
    public int iSearchable { get; set; }
    public int iSearchTarget { get; set; }
    public string vchrClassKey { get; set; }
    public string vchrClassName { get; set; }
    public int iNestingID { get; set; }
    public int iNestingDefinitionID { get; set; }
    public string? vchrDisplayName { get; set; }
}
