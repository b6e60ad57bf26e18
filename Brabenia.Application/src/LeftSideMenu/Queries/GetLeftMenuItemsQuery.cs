/*
 * Parameterless MediatR request whose handler answers with a single SectionMenuVM.
 */
using MediatR;
using Brabenia.WebUI.Shared.LeftSideMenu;

namespace Brabenia.Application.LeftSideMenu.Queries
{
    public record GetLeftMenuItemsQuery():IRequest<SectionMenuVM>;
}
