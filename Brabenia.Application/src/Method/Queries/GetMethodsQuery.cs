/*
 * MediatR request carrying section, region and XPath context strings, answered with a MethodsVm.
 */
using MediatR;
using Brabenia.WebUI.Shared.Method;

namespace Brabenia.Application.Method.Queries
{
    public record GetMethodsQuery(
        string Section,
        string Region,
        string XpathContext) : IRequest<MethodsVm>;
}
