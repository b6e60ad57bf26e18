/*
 * A MediatR request carrying Section, Region and XpathContext, answered with a ViewsVm.
 */
using MediatR;

namespace Brabenia.Application.Views.Queries
{
    public record GetViewsQuery(string Section, string Region, string XpathContext) : IRequest<Brabenia.WebUI.Shared.Views.ViewsVm>;
}
