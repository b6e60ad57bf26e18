/*
 * Holds only BadNestingTypeKey, a string that stays null until it is set.
 */
namespace Brabenia.Domain.Entities;

public class mp_MaintenanceDailyResult
{
    public string BadNestingTypeKey { get; set; }
}
