/*
 * Builds an embedded report view model from a report id string.
 */
using Brabenia.Domain.Common.PBI;
using System.Threading.Tasks;

namespace Brabenia.Domain.Services;

public interface IEmbededReportVMService
{
        Task<EmbeddedReportViewModel> GetEmbeddedReportViewModel (string reportId);
    
}
