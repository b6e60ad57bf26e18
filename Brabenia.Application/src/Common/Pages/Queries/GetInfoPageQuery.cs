/*
 * MediatR request that carries a page name and expects an InfoPageVm reply.
 */
using Brabenia.WebUI.Shared.Common.Models;
using MediatR;

namespace Brabenia.Application.Common.Pages.Queries;

public record GetInfoPageQuery : IRequest<InfoPageVm>
{
    public string PageName { get; set; }
}
