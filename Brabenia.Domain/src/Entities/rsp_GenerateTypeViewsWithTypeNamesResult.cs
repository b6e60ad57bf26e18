/*
 * Carries an error number, severity, state, procedure, line and message. All four ints are int?,
 * so reading .Value on a null one throws InvalidOperationException.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_GenerateTypeViewsWithTypeNamesResult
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
