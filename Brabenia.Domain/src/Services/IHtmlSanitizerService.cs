/*
 * Sanitizes an HTML string, optionally taking a base URL string.
 */
namespace Brabenia.Domain.Services;

public interface IHtmlSanitizerService
{
    string Sanitize(string html, string baseUrl = "");
}
