/*
 * Declares no properties, so an instance carries no row data at all.
 */
namespace Brabenia.Domain.Entities
{
    public class rsp_SelectBuildingDataResult
    {
    }
}
