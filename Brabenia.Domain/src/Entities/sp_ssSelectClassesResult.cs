/*
 * One class row with its id, name, key, iActive value, audit timestamps and user ids, and creator
 * and modifier names and keys.
 */
namespace Brabenia.Domain.Entities;

/// <summary>
/// Select one or more Classes
/// </summary>
public class sp_ssSelectClassesResult
{
    public int iClassID { get; set; }
    public string? vchrName { get; set; }
    public string? vchrClassKey { get; set; }
    public int iActive { get; set; }
    public DateTime dtCreated { get; set; }
    public DateTime dtModified { get; set; }
    public int iCreatedByID { get; set; }
    public int iModifiedByID { get; set; }
    /// <summary>
    /// The four creator and modifier name and key strings are non-nullable yet start as null until
    /// assigned.
    /// </summary>
    public string vchrCreatedByName { get; set; }
    public string vchrCreatedByKey { get; set; }
    public string vchrModifiedByName { get; set; }
    public string vchrModifiedByKey { get; set; }
}
