/*
 * Declares a class with no members, so an instance carries no data beyond its type.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_GenerateDropAllTypeViewsResult
    {
        #region Properties (0) 


        #endregion Properties (0) 
    }
}
