/*
 * One type row with type and class ids, keys, names, icons, link, search and sequence settings,
 * audit fields, queue id, queue type key and workflow name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectNewWFTypesByClassResult
{
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrIconSRC { get; set; }
    public string? vchrTreeIconSRC { get; set; }
    public string? vchrHREF { get; set; }
    public byte iWorkUnit { get; set; }
    public int iSearchable { get; set; }
    public int iSearchTarget { get; set; }
    /// <summary>
    /// iSequence and iQueueID are the only nullable ints; the other ints and the byte iWorkUnit
    /// default to 0.
    /// </summary>
    public int? iSequence { get; set; }
    public int iActive { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    /// <summary>
    /// The class, queue type and workflow strings are non-nullable yet start as null until
    /// assigned.
    /// </summary>
    public string vchrClassKey { get; set; }
    public string vchrClassName { get; set; }
    public int? iQueueID { get; set; }
    public string vchrQueueTypeKey { get; set; }
    public string vchrWorkflowName { get; set; }
}
