/*
 * One type row with type and class ids, which default to 0, plus optional key, name and display
 * name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectPossibleContainedTypesResult
{
    public int iTypeID { get; set; }
    public int iClassID { get; set; }
    public string? vchrTypeKey { get; set; }
    public string? vchrName { get; set; }
    public string? vchrDisplayName { get; set; }
}
