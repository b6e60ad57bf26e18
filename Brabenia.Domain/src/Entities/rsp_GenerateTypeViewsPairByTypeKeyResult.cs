/*
 * Carries the same six error fields as rsp_GenerateTypeViewsByTypeKeyResult. The ints are int? and
 * the strings may be null, so check HasValue before reading a number.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_GenerateTypeViewsPairByTypeKeyResult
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
