/*
 * Carries a single int type identifier, which defaults to zero.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectReportAssignedTypesResult
{
    public int iTypeID { get; set; }
}
