/*
 * JSON models for embedding a Power BI report. The embed view model's properties serialize under
 * the camel-case names set by JsonPropertyName, and the token DTO carries either a token or an
 * error message.
 */
using System;
using System.Text.Json.Serialization;

namespace Brabenia.Domain.Common.PBI
{
    public class EmbeddedReportViewModel
    {
        [JsonPropertyName("accessToken")]
        public string? AccessToken { get; set; }
        [JsonPropertyName("embedUrl")]
        public string? EmbedUrl { get; set; }
        [JsonPropertyName("reportId")]
        public Guid? ReportId { get; set; }
        [JsonPropertyName("error")]
        public string? Error { get; set; }

        [JsonPropertyName("oid")]
        public int Oid { get; set; }
    }

    public class TokenPowerBIDto
    {
        public string Token { get; set; }
        public string Error { get; set; }
    }

}
