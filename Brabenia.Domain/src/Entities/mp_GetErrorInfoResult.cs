/*
 * Holds error details as nullable numbers plus procedure and message text; a null number means no
 * value was set.
 */
namespace Brabenia.Domain.Entities;

public class mp_GetErrorInfoResult
{
    public int? ErrorNumber { get; set; }
    public int? ErrorSeverity { get; set; }
    public int? ErrorState { get; set; }
    public string ErrorProcedure { get; set; }
    public int? ErrorLine { get; set; }
    public string ErrorMessage { get; set; }
}
