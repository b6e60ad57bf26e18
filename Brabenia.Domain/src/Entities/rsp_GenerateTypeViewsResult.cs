/*
 * Holds an error number, severity, state, procedure name, line and message. Every numeric field is
 * nullable, so an absent value stays null instead of 0.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_GenerateTypeViewsResult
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
