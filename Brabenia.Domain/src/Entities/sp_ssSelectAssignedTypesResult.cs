/*
 * Carries a single int type identifier, which defaults to zero on a new instance.
 */
namespace Brabenia.Domain.Entities;

public class sp_ssSelectAssignedTypesResult
{
    public int iTypeID { get; set; }
}
