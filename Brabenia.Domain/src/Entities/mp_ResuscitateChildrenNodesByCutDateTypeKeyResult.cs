/*
 * ErrorNumber is a plain int that is 0 when unset, while ErrorMessage and AffectedRows can be
 * null.
 */
namespace Brabenia.Domain.Entities;

public class mp_ResuscitateChildrenNodesByCutDateTypeKeyResult
{
    public int ErrorNumber { get; set; }
    public string? ErrorMessage { get; set; }
    public int? AffectedRows { get; set; }
}
