/*
 * Obtains a Power BI token DTO through one parameterless async call.
 */
using System.Threading.Tasks;
using Brabenia.Domain.Common.PBI;

namespace Brabenia.Domain.Services;

public interface IPBITokenService
{
    Task<TokenPowerBIDto> GetToken();
}
