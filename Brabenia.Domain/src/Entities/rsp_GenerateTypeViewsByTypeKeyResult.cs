/*
 * Holds one error report made up of a number, severity, state, procedure, line and message. Each
 * int is nullable, so a missing value reads null rather than 0.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_GenerateTypeViewsByTypeKeyResult
    {
        #region Properties (6) 

        public int? ErrorNumber { get; set; }
        public int? ErrorSeverity { get; set; }
        public int? ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public int? ErrorLine { get; set; }
        public string ErrorMessage { get; set; }

        #endregion Properties (6) 
    }
}
