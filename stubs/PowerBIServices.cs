// Stand-in: Power BI, an outside reporting service that is not rebuilt here. It answers with what
// it was asked for and no token.
using Brabenia.Domain.Common.PBI;
using Brabenia.Domain.Services;

namespace Brabenia.Stubs;

public class PBITokenService : IPBITokenService
{
    public Task<TokenPowerBIDto> GetToken()
        => Task.FromResult(new TokenPowerBIDto { Error = "Power BI is not available." });
}

public class EmbededReportVMService : IEmbededReportVMService
{
    public Task<EmbeddedReportViewModel> GetEmbeddedReportViewModel(string reportId)
        => Task.FromResult(new EmbeddedReportViewModel
        {
            ReportId = Guid.TryParse(reportId, out Guid id) ? id : null,
            Error = "Power BI is not available."
        });
}
