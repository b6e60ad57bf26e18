/*
 * One type row with its id, class name and name.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectReportAssignableTypesResult
{
    public int iTypeID { get; set; }
    public string vchrClassName { get; set; }
    public string vchrName { get; set; }
}
