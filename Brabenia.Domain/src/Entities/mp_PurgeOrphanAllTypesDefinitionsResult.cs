/*
 * Holds only BadNestingTypeKey. It has the same shape as mp_MaintenanceDailyResult but is a
 * distinct type.
 */
namespace Brabenia.Domain.Entities;

public class mp_PurgeOrphanAllTypesDefinitionsResult
{
    public string BadNestingTypeKey { get; set; }
}
